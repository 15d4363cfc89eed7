/*
 * Creates the Scores table when applied and drops it when rolled back, so Down undoes exactly what
 * Up builds.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GameGarage.Data.Migrations
{
    [DbContext(typeof(GameGarageDbContext))]
    [Migration("20220313220933_CreateDatabase")]
    public class CreateDatabase : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity "1, 1" has SQL Server number Id from 1 upward in steps of 1, so the first
            // three rows get 1, 2 and 3; PlayerName is capped at 25 characters, the same limit as
            // the entity's StringLength.
            migrationBuilder.CreateTable(
                name: "Scores",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PlayerName = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: false),
                    score = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Scores", x => x.Id);
                });

                
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Scores");


        }
    }
}
