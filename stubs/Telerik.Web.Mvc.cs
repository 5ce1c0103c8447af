// Stand-in for the grid library, which no registry serves: only what the site calls.
using System.Collections;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    // What the grid's data actions answer with, as JSON: the rows and their count.
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; set; }

        public int Total { get; set; }
    }

    // Marks the actions that the grid posts to for its data.
    public class GridActionAttribute : ActionFilterAttribute
    {
    }
}
