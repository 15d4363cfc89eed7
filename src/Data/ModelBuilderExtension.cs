/*
 * Adds a Seed extension on ModelBuilder that returns the same builder, so calls can chain.
 */
using GameGarage.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;

namespace GameGarage.Data
{
	public static class ModelBuilderExtension
	{
		public static ModelBuilder Seed(this ModelBuilder modelBuilder)
		{  
			return modelBuilder;
		}

	}

}
