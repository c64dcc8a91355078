namespace GarbeLor.Views
{
    /// <summary>
    /// Edits the pseudoAo bit set of a DISCRETE_OUTCTRL.
    /// </summary>
    public class UserControlCheckBoxVO : UserControlCheckBoxOutputs
    {
        public UserControlCheckBoxVO()
            : base("Virtual", Device.Device.MAX_PSEUDO_OUTPUTS)
        {
        }
    }
}
