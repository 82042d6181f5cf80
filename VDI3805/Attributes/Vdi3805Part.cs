namespace VDI3805.Attributes
{
    /// <summary>
    /// A sheet ("Blatt") of the guideline by number, as some sheet assemblies name it in their
    /// record attributes.
    /// </summary>
    public enum Vdi3805Part
    {
        Part17 = 17
    }
}
