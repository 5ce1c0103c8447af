/*
 * Configures the MVC application at startup: Application_Start registers areas, adds a global
 * error-handling filter and maps routes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DropDownGridSample
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handlers out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults an empty path goes to HomeController.Index, and the id segment
            // may be left out.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
