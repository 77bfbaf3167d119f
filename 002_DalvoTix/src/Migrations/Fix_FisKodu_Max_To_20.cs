/*
 * Limits FisKodu to 20 characters in both Fisler and StokHareketleri. Up fails if any existing
 * value is longer, and Down removes the length limit again.
 */
namespace DalvoTix.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    public class Fix_FisKodu_Max_To_20 : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.Fisler", "FisKodu", c => c.String(maxLength: 20));
            AlterColumn("dbo.StokHareketleri", "FisKodu", c => c.String(maxLength: 20));
        }

        public override void Down()
        {
            AlterColumn("dbo.Fisler", "FisKodu", c => c.String());
            AlterColumn("dbo.StokHareketleri", "FisKodu", c => c.String());
        }
    }
}
