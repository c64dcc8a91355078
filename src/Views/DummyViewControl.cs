namespace GarbeLor.Views
{
    /// <summary>
    /// The page shown at start in place of the tabs: the second scan view, which "Factory View"
    /// switches with the tabbed views.
    /// </summary>
    public class DummyViewControl : ScanIOViewControl
    {
    }
}
