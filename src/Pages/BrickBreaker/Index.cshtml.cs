/*
 * Handles the brick-breaker score form. A GET only renders the page. A POST validates the bound
 * name and score, saves a new Score row through a database context it creates itself, reads back
 * the top ten and the single best score, sets a one-time confirmation and redirects to the GET.
 */
using GameGarage.Data;
using GameGarage.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace GameGarage.Pages.BrickBreaker
{
    public class IndexModel : PageModel
    {
        [BindProperty]
        public InputModel Input { get; set; }

        public List<Score> HighScores { get; set; }  // Store top 10 high scores
        public Score HighestScore { get; set; }       // Store the highest score

        //Used to determine whether or not data has been added to confirm to user
        [TempData]
        public String StatusMessage { get; set; }

        public class InputModel
        {
            /// <summary>
            /// Bound from the form, but never copied into the saved Score.
            /// </summary>
            public int Id { get; set; }

            /// <summary>
            /// Names of 3 to 25 characters pass, so "Al" is rejected.
            /// </summary>
            [Required]
            [StringLength(25, MinimumLength = 3)]
            [Display(Name = "Player's Name")]
            public string PlayerName { get; set; }

            [Required]
            [Display(Name = "Final Score")]
            public int score { get; set; }
        }
        //Intentionally empty to allow use of POST
        public async Task<IActionResult> OnGetAsync()
        {
            return Page();
        }
        //When submit button is clicked
        public async Task<IActionResult> OnPostAsync()
        {
            //Recieved valid responses from input model
            if (!ModelState.IsValid)
            {
                // Re-renders the form with its validation errors, and nothing is saved.
                return Page();
            }

            //Create a scroe with selected name and score
            var score = new Score()
            {
                PlayerName = Input.PlayerName,
                score = Input.score
            };

            // The context lives only for this request and is disposed when the block ends.
            using (var dbContext = new GameGarageDbContext())
            {
                //Add score to data base and save db
                dbContext.Scores.Add(score);
                // Saving first means the new score is counted in both queries below.
                await dbContext.SaveChangesAsync();

                // TempData keeps this message through the redirect, so the next GET can show it.
                StatusMessage = "The high score has been updated";

                // Retrieve high scores from the database
                HighScores = await dbContext.Scores.OrderByDescending(e => e.score).Take(10).ToListAsync();
                // Because a row was just saved, this query cannot come back empty here.
                HighestScore = await dbContext.Scores.OrderByDescending(e => e.score).FirstOrDefaultAsync();

                // Redirecting to the GET means a browser refresh will not post the score again.
                return RedirectToPage();
            }
            
        }
    }
}
