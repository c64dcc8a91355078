namespace GarbeLor.Views
{
    /// <summary>
    /// Edits the solenoid bit set of a DISCRETE_OUTCTRL.
    /// </summary>
    public class UserControlCheckBoxDO : UserControlCheckBoxOutputs
    {
        public UserControlCheckBoxDO()
            : base("Sol.", Device.Device.MAX_SOLENOID_OUTPUTS)
        {
        }
    }
}
