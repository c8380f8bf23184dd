using System.Net.Http.Formatting;
using System.Web.Http;

namespace CarInventory21
{
    public static class WebApiConfig
    {
        /// <summary>
        /// Once this runs, only BSON is read or written. Attribute routes are mapped before the
        /// convention route, so they are matched first.
        /// </summary>
        public static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            // Remove the default media formatters.
            config.Formatters.Clear();

            // Add a formatter for reading and writing bson.
            config.Formatters.Add(new BsonMediaTypeFormatter());
        }
    }
}
