/*
 * Entity Framework Core context exposing the Scores set; its model is the base setup followed by
 * the rules in ScoreConfiguration.
 */
using GameGarage.Models;
using Microsoft.EntityFrameworkCore;

namespace GameGarage.Data
{
	public class GameGarageDbContext : DbContext
	{
		public DbSet<Score> Scores { get; set; } = default!;

		// SQLite stands in for SQL Server: the context is created without options, so it configures itself
		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
		{
			optionsBuilder.UseSqlite("Data Source=GameGarage.db");
		}

		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			base.OnModelCreating(modelBuilder);
			// apply configurations
			modelBuilder.ApplyConfiguration<Score>(new ScoreConfiguration());
		}
	}
}
