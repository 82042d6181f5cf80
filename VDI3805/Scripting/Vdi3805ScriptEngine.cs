/*
 * Evaluates a C# expression against a record: the expression is spliced into an embedded template,
 * compiled in memory with CodeDom, and Execute is called on the resulting IScriptTemplate. The
 * compiled instance is cached together with its record type, so a record of a different type
 * forces a new compile. An AssemblyResolve handler is attached only for the duration of each call.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using VDI3805.Records;

namespace VDI3805.Scripting
{
  public class Vdi3805ScriptEngine
  {
    #region Variables

    /// <summary>
    /// Record type the cached _compiledExpression was built for; null until the first successful
    /// compile.
    /// </summary>
    private System.Type _recordType;
    private readonly string _expression;
    private IScriptTemplate _compiledExpression;

    #endregion //Variables

    #region Methods

    public Vdi3805ScriptEngine(string expression)
    {
      _expression = expression;
    }

    public object SolveExpression(Vdi3805Record record)
    {
      //In der Skript Engine wird eine Referenz auf das VDI3805 Dll benötigt.
      //Lädt sie das nach, wenn die Referenz nicht mehr zu Verfügung steht.
      AppDomain.CurrentDomain.AssemblyResolve += OnCurrentDomainAssemblyResolve;
      try
      {
        CompileExpression(record);
        // An empty expression is not compiled and solves to null.
        return _compiledExpression == null ? null : _compiledExpression.Execute(record);
      }
      finally
      {
        AppDomain.CurrentDomain.AssemblyResolve -= OnCurrentDomainAssemblyResolve;
      }
    }

    private void CompileExpression(Vdi3805Record record)
    {
      // Recompiles only when the expression is non-empty and the record type differs from the
      // cached one. For example, two calls with Materialdaten records compile once.
      if (_expression != String.Empty && _recordType != record.GetType())
      {
        string scriptTemplateContent;
        using (var stream = GetType().Assembly.GetManifestResourceStream("VDI3805.Scripting.ScriptTemplate.txt"))
        using (var reader = new StreamReader(stream, Encoding.GetEncoding("iso-8859-1")))
        {
          scriptTemplateContent = reader.ReadToEnd();
        }

        string source = scriptTemplateContent.Replace("%EXPRESSION%", _expression);
        // The template is compiled against the record's concrete type, which is why the cache is
        // keyed on that type.
        source = source.Replace("%RECORDTYPE%", record.GetType().FullName);

        CompilerParameters parameters = new CompilerParameters { GenerateExecutable = false, GenerateInMemory = true };
        parameters.ReferencedAssemblies.Add("System.dll");
        parameters.ReferencedAssemblies.Add("System.Core.dll");
        // The generated code needs this library and every assembly loaded by the record's library.
        parameters.ReferencedAssemblies.Add(GetType().Assembly.Location);
        foreach (var assembly in record.Vdi3805Library.LoadedVdi3805Assemblies)
        {
          parameters.ReferencedAssemblies.Add(assembly.Location);
        }

        CompilerResults results = CodeDomProvider.CreateProvider("C#").CompileAssemblyFromSource(parameters, source);
        if (results.Errors.Count == 0)
        {
          var assembly = results.CompiledAssembly;
          var types = assembly.GetExportedTypes();
          // Exactly one exported type must implement IScriptTemplate, matched by interface name;
          // otherwise Single throws.
          var scriptTemplateType = types.Single(t => t.GetInterface(typeof(IScriptTemplate).Name) != null);
          _compiledExpression = (IScriptTemplate)assembly.CreateInstance(scriptTemplateType.FullName);
          // Only a script that compiled is kept for its record type; after a failure the next
          // call compiles again.
          _recordType = record.GetType();
        }
        else
        {
          // Only the first compiler error is thrown, which ends the loop.
          foreach (CompilerError error in results.Errors)
            throw new Exception(error.ErrorText);
        }
      }
    }

    private static Assembly OnCurrentDomainAssemblyResolve(object sender, ResolveEventArgs args)
    {
      // Returns an already loaded assembly whose full name matches, ignoring case, or null when
      // none matches.
      return AppDomain.CurrentDomain.GetAssemblies()
                 .FirstOrDefault(assembly => assembly.FullName.Equals(args.Name, System.StringComparison.OrdinalIgnoreCase));
    }

    #endregion //Methods
  }
}
