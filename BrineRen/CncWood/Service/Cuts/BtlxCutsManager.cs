namespace BrineRen.CncWood.Service.Cuts
{
    /// <summary>
    /// Keeps the cuts written to the parts of a BTLx file.
    /// </summary>
    public class BtlxCutsManager
    {
    }
}
