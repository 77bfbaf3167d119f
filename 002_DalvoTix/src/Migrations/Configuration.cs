/*
 * Only explicit migration classes apply, never automatic ones, and none may drop data. The fixed
 * ContextKey keys the migration history rows, and Seed adds no data.
 */
using System.Data.Entity.Migrations;
using DalvoTix.Context;

namespace DalvoTix.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<MedContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            AutomaticMigrationDataLossAllowed = false;
            ContextKey = "DalvoTix.Context.MedContext";
        }

        protected override void Seed(MedContext context)
        {
        }
    }
}
