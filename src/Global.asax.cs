/*
 * Runs WebApiConfig.Register at application start to set up routes and formatters.
 */
using System.Web;
using System.Web.Http;
namespace CarInventory21
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
