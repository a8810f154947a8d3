namespace Gartetix.GartetixX.Data
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class migration_43 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.LessonFallbackLicense",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 36),
                        Uid = c.Int(nullable: false),
                        ActiveLicense = c.DateTime(),
                        VoidedDate = c.DateTime(),
                        ChangedBy = c.String(maxLength: 4000),
                        Added = c.DateTime(),
                        Changed = c.DateTime(),
                        Extra = c.String(maxLength: 4000),
                        Attachment = c.String(maxLength: 4000),
                        LinkSlave = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.Id);
            
            AlterColumn("dbo.ShapeSurface", "SurfaceID", c => c.Int(nullable: false, identity: false));
            CreateIndex("dbo.LicenseApplicationObject", new[] { "CombinedId", "Id" }, unique: true, name: "LicenseApplicationObject_CombinedId_Id");
            CreateIndex("dbo.ItemFESystemLibraryEssentialProperties", new[] { "Uid", "ItemFEPropertyGroupID", "ItemFESystemLibraryPropertiesID" }, name: "ItemFESystemLibraryEssentialProperties_Uid_UnitId_DeviceTagId");
            CreateIndex("dbo.TransferFrom", new[] { "CombinedId", "Id" }, unique: true, name: "TransferFrom_CombinedId_Id");
            CreateIndex("dbo.TransferFrom", new[] { "CombinedId", "UxO" }, unique: true, name: "TransferFrom_CombinedId_UxO");
            CreateIndex("dbo.TransferTo", new[] { "CombinedId", "Id" }, unique: true, name: "TransferTo_CombinedId_Id");
            CreateIndex("dbo.TransferTo", new[] { "CombinedId", "UxO" }, unique: true, name: "TransferTo_CombinedId_UxO");
            CreateIndex("dbo.LessonFallbackLicense", "Uid");
        }
        
        public override void Down()
        {
            DropIndex("dbo.TransferTo", "TransferTo_CombinedId_UxO");
            DropIndex("dbo.TransferTo", "TransferTo_CombinedId_Id");
            DropIndex("dbo.TransferFrom", "TransferFrom_CombinedId_UxO");
            DropIndex("dbo.TransferFrom", "TransferFrom_CombinedId_Id");
            DropIndex("dbo.ItemFESystemLibraryEssentialProperties", "ItemFESystemLibraryEssentialProperties_Uid_UnitId_DeviceTagId");
            DropIndex("dbo.LicenseApplicationObject", "LicenseApplicationObject_CombinedId_Id");
            DropIndex("dbo.LessonFallbackLicense", new[] { "Uid" });
            AlterColumn("dbo.ShapeSurface", "SurfaceID", c => c.Long(nullable: false, identity: false));
            DropTable("dbo.LessonFallbackLicense");
        }
    }
}
