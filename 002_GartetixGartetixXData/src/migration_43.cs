namespace Gartetix.GartetixX.Data
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class migration_43 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.tblSite",
                c => new
                    {
                        SiteId = c.Guid(nullable: false, identity: true),
                        Code = c.String(nullable: false, maxLength: 4000),
                        Description = c.String(nullable: false, maxLength: 4000),
                        SiteAddress = c.String(maxLength: 4000),
                        SecondaryAddress = c.String(maxLength: 4000),
                        Country = c.String(maxLength: 4000),
                        Remark = c.String(maxLength: 4000),
                        Status = c.Int(nullable: false),
                        AssetId = c.Guid(nullable: false),
                        tmstmp = c.DateTime(nullable: false),
                        Notes = c.String(),
                        upper_code = c.String(nullable: false, maxLength: 4000),
                        upper_description = c.String(nullable: false, maxLength: 4000),
                        upper_address = c.String(nullable: false, maxLength: 4000),
                        upper_city = c.String(nullable: false, maxLength: 4000),
                        upper_State = c.String(nullable: false, maxLength: 4000),
                        upper_Country = c.String(nullable: false, maxLength: 4000),
                        upper_Zip = c.String(nullable: false, maxLength: 4000),
                        upper_Remark = c.String(nullable: false, maxLength: 4000),
                        upper_unit = c.Int(nullable: false),
                        Status_tmstmp = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.SiteId);
            
            CreateTable(
                "dbo.tblSiteDevices",
                c => new
                    {
                        SiteDeviceId = c.Guid(nullable: false, identity: true),
                        SiteId = c.Guid(nullable: false),
                        DeviceId = c.Guid(nullable: false),
                        Code = c.String(nullable: false, maxLength: 4000),
                        Status = c.Int(nullable: false),
                        tmstmp = c.DateTime(nullable: false),
                        Notes = c.String(),
                        upper_code = c.String(nullable: false, maxLength: 4000),
                        upper_status = c.Int(nullable: false),
                        Status_tmstmp = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.SiteDeviceId);
            
            AddColumn("dbo.tblS_AssetLocation", "SiteId", c => c.Guid());
            AddColumn("dbo.tblS_AssetLocation", "SiteDeviceId", c => c.Guid());
        }
        
        public override void Down()
        {
            DropColumn("dbo.tblS_AssetLocation", "SiteDeviceId");
            DropColumn("dbo.tblS_AssetLocation", "SiteId");
            DropTable("dbo.tblSiteDevices");
            DropTable("dbo.tblSite");
        }
    }
}
