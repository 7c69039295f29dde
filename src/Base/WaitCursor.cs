using System.Windows.Input;

namespace pHixLink.Base
{
    /// <summary>
    /// Shows the wait cursor over the whole program between Start and Stop.
    /// </summary>
    public class WaitCursor
    {
        public void Start()
        {
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Stop()
        {
            Mouse.OverrideCursor = null;
        }
    }
}
