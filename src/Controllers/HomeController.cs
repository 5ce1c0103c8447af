/*
 * Serves a Telerik grid of products kept in the user's session. Index renders the view with the
 * product list and puts a category list in ViewBag. The _Select, _Update and _Insert actions
 * return the whole list as JSON after reading or changing it. Every action goes through
 * GetProducts, so edits land in the same session list and last across requests in that session.
 */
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
                // First throws when no product has the posted id; the edit changes the session
                // list in place, so no write back is needed.
                var target = GetProducts().First(p => p.Id == product.Id);
                target.Name = product.Name;
                target.CategoryId = product.CategoryId;
            }

            return Json(new GridModel(GetProducts()));
        }

        [HttpPost]
        [GridAction]
        public ActionResult _Insert(Product product)
        {
            if (ModelState.IsValid)
            {
                var products = GetProducts();
                // New ids continue after the current highest, so the first insert into the seeded
                // ids 1 to 20 gets 21.
                product.Id = products.Max(p => p.Id) + 1;
                products.Add(product);
            }

            return Json(new GridModel(GetProducts()));
        }

        private List<Product> GetProducts()
        {
            // Builds ids 1 to 20 once for each session, which then keeps its own edits.
            var products = Session["Products"] as List<Product>;
            if (products != null)
            {
                return products;
            }

            products = Enumerable.Range(1, 20).Select(i =>
                new Product
                {
                    Id = i,
                    Name = "Product" + i,
                    CategoryId = 2
                }).ToList();
            Session["Products"] = products;
            return products;
        }
    }
}
