/*
 * Defines the Score entity kept in the Scores table; its validation attributes require a player
 * name of 3 to 25 characters and a score.
 */
using System.ComponentModel.DataAnnotations;
using GameGarage.Data;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Session;
using Microsoft.EntityFrameworkCore;

namespace GameGarage.Models
{
    public class Score
    {
        public int Id { get; set; }
        [Required]
        [StringLength(25, MinimumLength = 3)]  
        public string PlayerName { get; set; } = default!;
        [Required]
        public int score { get; set; } = default!;

    }
}
