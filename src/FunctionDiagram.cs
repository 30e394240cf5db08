namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Type of the form's grm field. No member of it is used.
    /// </summary>
    public class FunctionDiagram
    {
    }
}
