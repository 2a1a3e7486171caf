namespace SampleMEF.module3
{
    /// <summary>
    /// Empty class; nothing uses it.
    /// </summary>
    public class ParentControl
    {
    }
}
