/*
 * Adds a state evaluation method to the partial class; it always returns zero.
 */
namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        private int EvaluateState(string state,
                    string field,
                    string mode,
                    string parameter)
        {
            // No argument is read, so any input, including null, gives zero.
            return 0;
        }
    }
}
