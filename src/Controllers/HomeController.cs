using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using DropDownGridSample.Models;
using Telerik.Web.Mvc;

namespace DropDownGridSample.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Categories = GetCategories();
            return View(GetProducts());
        }

        private IEnumerable<Category> GetCategories()
        {
            yield return new Category { Id = 0, Name = "Category1" };
            yield return new Category { Id = 1, Name = "Category2 (Default Value)" };
            yield return new Category { Id = 2, Name = "Category3" };
        }

        [GridAction]
        public ActionResult _Select()
        {
            return Json(new GridModel(GetProducts()));
        }
        
        [GridAction]
        [HttpPost]
        public ActionResult _Update(Product product)
        {
            if (ModelState.IsValid)
            {
            }

            // The grid rebinds to this regenerated list, so the posted edit does not appear in the
            // response.
            return Json(new GridModel(GetProducts()));
        }

        [HttpPost]
        [GridAction]
        public ActionResult _Insert(Product product)
        {
            if (ModelState.IsValid)
            {
            }

            // As with update, the inserted product is not added to what comes back.
            return Json(new GridModel(GetProducts()));
        }

        private IEnumerable<Product> GetProducts()
        {
            // Builds ids 1 to 20 fresh on every call, so product 7 is always "Product7" with
            // CategoryId 2, and nothing carries over between requests.
            return Enumerable.Range(1, 20).Select(i =>
                new Product
                {
                    Id = i,
                    Name = "Product" + i,
                    CategoryId = 2
                });
        }
    }
}
