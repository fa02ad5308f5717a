namespace SowareControls.Controls
{
    /// <summary>
    /// A screen that frees what it holds when its tab is closed.
    /// </summary>
    public interface IReleaseMemory
    {
        void ReleaseMemory();
    }
}
