namespace VDI3805.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VDI3805.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Variante {0}.
        /// </summary>
        internal static string Bauteildaten_ToString_Variante {
            get {
                return ResourceManager.GetString("Bauteildaten_ToString_Variante");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Querverweis Zubehör.
        /// </summary>
        internal static string QuerverweisZubehör_ToString_Querverweis_Zubehör {
            get {
                return ResourceManager.GetString("QuerverweisZubehör_ToString_Querverweis_Zubehör");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unbekannter Datensatz {0}.
        /// </summary>
        internal static string UnknownRecord_ToString_Unbekannter_Datensatz {
            get {
                return ResourceManager.GetString("UnknownRecord_ToString_Unbekannter_Datensatz");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Verarbeiten von Zeile {0}: {1}.
        /// </summary>
        internal static string Vdi3805Library_ReadRecord_Fehler_beim_verarbeiten_von_Zeile {
            get {
                return ResourceManager.GetString("Vdi3805Library_ReadRecord_Fehler_beim_verarbeiten_von_Zeile");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datensatz {0}.
        /// </summary>
        internal static string Vdi3805Record_DisplayName_Datensatz {
            get {
                return ResourceManager.GetString("Vdi3805Record_DisplayName_Datensatz");
            }
        }
    }
}
