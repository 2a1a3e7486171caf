namespace SampleMEF.module3
{
    /// <summary>
    /// Empty class; nothing in the shown files uses it.
    /// </summary>
    public class ParentControl
    {
    }
}
