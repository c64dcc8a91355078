namespace GarbeLor.Views
{
    /// <summary>
    /// Edits the relay bit set of a DISCRETE_OUTCTRL.
    /// </summary>
    public class UserControlCheckBoxAO : UserControlCheckBoxOutputs
    {
        public UserControlCheckBoxAO()
            : base("Relay", Device.Device.MAX_RELAY_OUTPUTS)
        {
        }
    }
}
