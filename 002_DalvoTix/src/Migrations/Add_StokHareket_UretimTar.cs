/*
 * Adds a nullable UretimTar date-time column to dbo.StokHareketleri, where existing rows read
 * NULL. Down drops the column along with its data.
 */
using System.Data.Entity.Migrations;

namespace DalvoTix.Migrations
{
    public partial class Add_StokHareket_UretimTar : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.StokHareketleri", "UretimTar", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("dbo.StokHareketleri", "UretimTar");
        }
    }
}
