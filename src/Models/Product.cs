/*
 * Product row edited in the grid, linking to a category by id.
 */
using System.ComponentModel.DataAnnotations;

namespace DropDownGridSample.Models
{
    public class Product
    {
        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Tells MVC to render this property with the template named Category.
        /// </summary>
        [UIHint("Category")]
        public int CategoryId
        {
            get;
            set;
        }
    }
}
