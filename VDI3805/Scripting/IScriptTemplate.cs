/*
 * Contract for a script that takes one record object and returns an object.
 */
namespace VDI3805.Scripting
{
    public interface IScriptTemplate
    {
        object Execute(object record);
    }
}
