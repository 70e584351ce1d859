namespace PrinoVex.Rez
{
    /// <summary>
    /// The PrinoVex parts keep no resources of their own: their art is in PDFBatesGenerator.Properties.Resources.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
