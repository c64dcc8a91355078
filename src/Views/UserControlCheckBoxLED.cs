namespace GarbeLor.Views
{
    /// <summary>
    /// Edits the led bit set of a DISCRETE_OUTCTRL.
    /// </summary>
    public class UserControlCheckBoxLED : UserControlCheckBoxOutputs
    {
        public UserControlCheckBoxLED()
            : base("LED", Device.Device.MAX_USER_LEDS)
        {
        }
    }
}
