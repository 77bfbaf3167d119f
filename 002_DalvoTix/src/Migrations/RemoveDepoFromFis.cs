/*
 * Up and Down are both empty, so applying or reverting this migration only updates the migration
 * history.
 */
namespace DalvoTix.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class RemoveDepoFromFis : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
