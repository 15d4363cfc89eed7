/*
 * Backs the home page; OnGet does no work, so the page renders as written.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace GameGarage.Pages
{
    public class IndexModel : PageModel
    {
        public void OnGet()
        {

        }
    }
}
