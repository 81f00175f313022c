using Facebook;

namespace eZ_Frame
{
    /// <summary>
    /// What the forms share of Facebook: the service and its session.
    /// </summary>
    internal class SharedObjects
    {
        internal FacebookService fbService = new FacebookService();
    }
}
