/*
 * Plain data pair of an integer id and a display name.
 */
namespace DropDownGridSample.Models
{
    public class Category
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
    }
}
