namespace TeamsClientLib
{
    public partial class TeamsClient
    {
        /// <summary>
        /// Called by TeamsApp before it connects. TeamsClient writes no log of its own (the first commit
        /// holds no logging in this library), so there is nothing to set up.
        /// </summary>
        public void InitLogging()
        {
        }
    }
}
