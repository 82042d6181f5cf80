#pragma warning disable 1591

namespace VDI3805Blatt17.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VDI3805Blatt17.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatische Drosselarmatur.
        /// </summary>
        public static string AutomatischeDrosselarmatur {
            get {
                return ResourceManager.GetString("AutomatischeDrosselarmatur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drosselarmatur.
        /// </summary>
        public static string Drosselarmatur {
            get {
                return ResourceManager.GetString("Drosselarmatur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Druckminderer.
        /// </summary>
        public static string Druckminderer {
            get {
                return ResourceManager.GetString("Druckminderer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entnahmearmatur.
        /// </summary>
        public static string Entnahmearmatur {
            get {
                return ResourceManager.GetString("Entnahmearmatur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entnahmearmatur, eigensicher.
        /// </summary>
        public static string EntnahmearmaturEigensicher {
            get {
                return ResourceManager.GetString("EntnahmearmaturEigensicher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Festwiderstand.
        /// </summary>
        public static string Festwiderstand {
            get {
                return ResourceManager.GetString("Festwiderstand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mess- und Zähleinrichtung.
        /// </summary>
        public static string MessZähleinrichtung {
            get {
                return ResourceManager.GetString("MessZähleinrichtung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rohrtrenner.
        /// </summary>
        public static string Rohrtrenner {
            get {
                return ResourceManager.GetString("Rohrtrenner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rückflussverhinderer.
        /// </summary>
        public static string Rückflussverhinderer {
            get {
                return ResourceManager.GetString("Rückflussverhinderer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unbekannt.
        /// </summary>
        public static string Unbekannt {
            get {
                return ResourceManager.GetString("Unbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} DN.
        /// </summary>
        public static string VentilGrunddaten_ToString_Nennweite_DN {
            get {
                return ResourceManager.GetString("VentilGrunddaten_ToString_Nennweite_DN", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
