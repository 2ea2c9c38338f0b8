// Stand-in for the maker's licence manager, which cannot be had: it keeps the calls that
// Program.Startup makes and always refuses the licence, so the registered modules stay locked.

namespace GestoreLicenzeBL
{
    public class Activation
    {
        public Activation(string configFileName, int softwareId)
        {
        }

        /// <summary>
        /// Always false: this stand-in activates nothing.
        /// </summary>
        public bool CheckAttivazione()
        {
            return false;
        }
    }
}
