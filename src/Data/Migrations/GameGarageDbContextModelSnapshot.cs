/*
 * Holds the current EF Core model for GameGarageDbContext; adding a migration compares the entity
 * classes against this snapshot.
 */
using GameGarage.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GameGarage.Data.Migrations
{
    [DbContext(typeof(GameGarageDbContext))]
    internal class GameGarageDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records SQL Server's 128-character limit on identifier names for the relational
            // provider.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.16")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // The entity is named by its full type name as a string, and its columns match the
            // CreateDatabase migration: identity Id, required nvarchar(25) PlayerName and int
            // score.
            modelBuilder.Entity("GameGarage.Models.Score", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("PlayerName")
                        .IsRequired()
                        .HasColumnType("nvarchar(25)")
                        .HasMaxLength(25);

                    b.Property<int>("score")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Scores");
                });
        }
    }
}
