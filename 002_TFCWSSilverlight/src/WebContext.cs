/*
 * Typed wrapper over WebContextBase so callers get the shared application context as WebContext
 * without casting it themselves.
 */
namespace TFC_WS_Silverlight
{
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the current WebContext
        /// </summary>
        public static new WebContext Current
        {
            // The cast throws if the current context is another WebContextBase type, and a null
            // context comes back as null.
            get { return (WebContext)WebContextBase.Current; }
        }
    }
}
