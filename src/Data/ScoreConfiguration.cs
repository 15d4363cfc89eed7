/*
 * Maps Score to the Scores table with Id as key and both PlayerName and score required;
 * GameGarageDbContext applies it when building its model.
 */
using GameGarage.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GameGarage.Data
{
	public class ScoreConfiguration : IEntityTypeConfiguration<Score>
		{
			public void Configure(EntityTypeBuilder<Score> builder)
			{
				builder.ToTable("Scores");

				builder.HasKey(x => x.Id);

				builder.Property(x => x.PlayerName)
				 .IsRequired();

				builder.Property(x => x.score)
				 .IsRequired();

			}
		}
}
