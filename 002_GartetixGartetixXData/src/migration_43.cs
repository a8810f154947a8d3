namespace Gartetix.GartetixX.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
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
            
            // Adds the columns to dbo.tReports without changing existing data. Every column except
            // PmcAccepted is nullable, so rows that already exist read null in them. Each name must
            // match the column the entity maps to, or queries built from the model would name columns
            // that don't exist. Once a database has recorded this migration as applied, edits here are
            // not run against it again.
            // This is a nullable date, so existing rows read null until one is set.
            AddColumn("dbo.tReports", "PmcTo2nd", c => c.DateTime());
            // String columns in this migration are capped at 4000 characters, the largest fixed
            // nvarchar length on SQL Server. Longer values are rejected when saved. A longer limit
            // would need a String() without maxLength, which maps to nvarchar(max).
            AddColumn("dbo.tReports", "PmcCorrInstructions", c => c.String(maxLength: 4000));
            // This column stores a nullable date and time, so the property it maps to must be
            // DateTime?.
            AddColumn("dbo.tReports", "PmcCheckedBy", c => c.DateTime());
            // PmcAccepted is the only non-nullable column added here, and it has no default value
            // given. For such a column EF6's SQL Server generator adds the type's CLR default, so
            // every existing report gets 0. The property it maps to must be a plain int, not int?.
            AddColumn("dbo.tReports", "PmcAccepted", c => c.Int(nullable: false));
            // Booleans in this migration are nullable bit columns. A report can hold true, false
            // or null, and existing rows start as null rather than false. The mapped properties
            // must be bool?.
            AddColumn("dbo.tReports", "IndustrialBenef", c => c.Boolean());
            AddColumn("dbo.tReports", "LessToolsReduceLab", c => c.Boolean());
            AddColumn("dbo.tReports", "LessToolsReduceCost", c => c.Boolean());
            // This is the free-text companion to the LessToolsReduceCost flag. They are separate
            // columns, so nothing in the schema ties the text to the flag being true.
            AddColumn("dbo.tReports", "LessToolsReduceCostHow", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "ImproveQualityIncTools", c => c.Boolean());
            AddColumn("dbo.tReports", "IndQualityInProgress", c => c.Boolean());
            AddColumn("dbo.tReports", "IndAchiveQuality", c => c.Boolean());
            AddColumn("dbo.tReports", "IndCustomerIntro", c => c.Boolean());
            AddColumn("dbo.tReports", "IndAddStepToProcess", c => c.Boolean());
            AddColumn("dbo.tReports", "IndRemStepToProcess", c => c.Boolean());
            AddColumn("dbo.tReports", "IndOtherChanges", c => c.Boolean());
            // The text for IndOtherChanges is likewise independent of the flag.
            AddColumn("dbo.tReports", "IndOtherChangesWhat", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "InnovationComments", c => c.String(maxLength: 4000));
            // Each of 1st, 2nd and 3rd gets the same three columns: a Correction flag, a Compare
            // flag and a Details text. Adding a fourth would take three more AddColumn calls here
            // and three matching DropColumn calls in Down.
            AddColumn("dbo.tReports", "DidYouUse1stCorrection", c => c.Boolean());
            AddColumn("dbo.tReports", "DidYouUse1stCompare", c => c.Boolean());
            AddColumn("dbo.tReports", "DidYouUse1stDetails", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "DidYouUse2ndCorrection", c => c.Boolean());
            AddColumn("dbo.tReports", "DidYouUse2ndCompare", c => c.Boolean());
            AddColumn("dbo.tReports", "DidYouUse2ndDetails", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "DidYouUse3rdCorrection", c => c.Boolean());
            AddColumn("dbo.tReports", "DidYouUse3rdCompare", c => c.Boolean());
            AddColumn("dbo.tReports", "DidYouUse3rdDetails", c => c.String(maxLength: 4000));
            // From here through UsersCommentsProg1stApprPersonPhone, each area has three string
            // columns: the comment, a Person and a PersonPhone. That gives 18 areas × 3 = 54
            // columns. The phone is stored as text, so leading zeros, spaces and a plus sign are
            // kept as entered.
            AddColumn("dbo.tReports", "UsersCommentsIMProductPerf", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMProductPerfPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMProductPerfPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMProcPerf", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMProcPerfPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMProcPerfPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMFacilityPerf", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMFacilityPerfPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMFacilityPerfPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMToolingPerf", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMToolingPerfPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMToolingPerfPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDimensionComplete", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDimensionCompletePerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDimensionCompletePersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsMaterialCert", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsMaterialCertPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsMaterialCertPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIA", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIAPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIAPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIB", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIBPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIBPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFIC", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFICPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsFICPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMDirectBursch", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMDirectBurschPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMDirectBurschPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMMouldedPart", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMMouldedPartPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMMouldedPartPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMDFM", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMDFMPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsDFMDFMPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsTMConstruction", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsTMConstructionPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsTMConstructionPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsTMQuality", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsTMQualityPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsTMQualityPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsPCAdmin", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsPCAdminPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsPCAdminPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsPCEngInformation", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsPCEngInformationPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsPCEngInformationPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsQMaProduction", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsQMaProductionPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsQMaProductionPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsProg1stAppr", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsProg1stApprPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsProg1stApprPersonPhone", c => c.String(maxLength: 4000));
            // These are twelve nullable flags, one per lead area. They are independent columns, so
            // the schema allows any combination, including none set.
            AddColumn("dbo.tReports", "LeadAreaDevEngDFMDirect", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngDFMMold", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngFIA", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngFIB", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngFIC", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngMatPerf", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngTMConst", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaDevEngTMQual", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaMfgCoreInfo", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaMfgAdmin", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaMfgProgProofR", c => c.Boolean());
            AddColumn("dbo.tReports", "LeadAreaMfgQmaProd", c => c.Boolean());
            // This is a second block of the same comment, Person and PersonPhone triples: 8 areas
            // × 3 = 24 columns. Adding an area means three AddColumn calls here and three
            // DropColumn calls in Down.
            AddColumn("dbo.tReports", "UsersCommentsIMLocal", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLocalPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLocalPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMMach", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMMachPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMMachPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabMetErr", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabMetErrPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabMetErrPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabMatHa", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabMatHaPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabMatHaPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabLp", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabLpPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMLabLpPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMMfgVis", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMMfgVisPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIMMfgVisPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIM2dNonMfg", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIM2dNonMfgPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIM2dNonMfgPersonPhone", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIM3d", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIM3dPerson", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "UsersCommentsIM3dPersonPhone", c => c.String(maxLength: 4000));
            // These two general comment fields stand outside the per-area triples and have no
            // Person or Phone columns.
            AddColumn("dbo.tReports", "AdditionalComments1", c => c.String(maxLength: 4000));
            AddColumn("dbo.tReports", "AdditionalComments2", c => c.String(maxLength: 4000));
            // The Lead* and Secondary* columns are nullable ints: 12 Lead and 8 Secondary, 20 in
            // all. No foreign key or index is created for them, so the database does not check
            // what the numbers refer to. Null is the starting value on every existing row.
            AddColumn("dbo.tReports", "LeadCoreInformation", c => c.Int());
            AddColumn("dbo.tReports", "LeadAdministrator", c => c.Int());
            AddColumn("dbo.tReports", "LeadPropulsion", c => c.Int());
            AddColumn("dbo.tReports", "LeadQualityProd", c => c.Int());
            AddColumn("dbo.tReports", "LeadDesignerDFMDirect", c => c.Int());
            AddColumn("dbo.tReports", "LeadDesignerDfmMold", c => c.Int());
            AddColumn("dbo.tReports", "LeadFinanceASB", c => c.Int());
            AddColumn("dbo.tReports", "LeadFinanceCIB", c => c.Int());
            AddColumn("dbo.tReports", "LeadFinanceEA", c => c.Int());
            AddColumn("dbo.tReports", "LeadMaterialPerformance", c => c.Int());
            AddColumn("dbo.tReports", "LeadToolingGeneral", c => c.Int());
            AddColumn("dbo.tReports", "LeadToolingQTA", c => c.Int());
            AddColumn("dbo.tReports", "SecondaryLocalInput", c => c.Int());
            AddColumn("dbo.tReports", "SecondaryMachining", c => c.Int());
            AddColumn("dbo.tReports", "SecondaryLabMetrology", c => c.Int());
            AddColumn("dbo.tReports", "SecondaryLabMatHandling", c => c.Int());
            AddColumn("dbo.tReports", "SecondaryLabLooseParts", c => c.Int());
            AddColumn("dbo.tReports", "SecondaryMfgVision", c => c.Int());
            AddColumn("dbo.tReports", "Secondary2DNonMfg", c => c.Int());
            AddColumn("dbo.tReports", "Secondary3DNonMfg", c => c.Int());
            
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
            
            AlterColumn("dbo.CounterMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CounterMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CounterMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CounterMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CurrencyMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CurrencyMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CurrencyMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CurrencyMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CashMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CashMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CashMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CashMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CodeMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CodeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CodeMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CodeMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CreditCardMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CreditCardMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CreditCardMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CreditCardMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.AccountTypeMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.AccountTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.AccountTypeMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.AccountTypeMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.AddressTypeMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.AddressTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.AddressTypeMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.AddressTypeMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.AddTaskComments", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.AddTaskComments", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.AddTaskComments", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.AddTaskComments", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ConsultationMode", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ConsultationMode", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ConsultationMode", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ConsultationMode", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ConsultationTypeMaster", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ConsultationTypeMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ConsultationTypeMaster", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ConsultationTypeMaster", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CostPerPatientMaster", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CostPerPatientMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CostPerPatientMaster", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CostPerPatientMaster", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CouponMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CouponMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CouponMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CouponMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CouponType", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CouponType", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CouponType", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CouponType", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.CustomerTypes", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.CustomerTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CustomerTypes", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.CustomerTypes", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.DebitCardTypeMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.DebitCardTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DebitCardTypeMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.DebitCardTypeMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.DepositMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.DepositMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DepositMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.DepositMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.DiagnoseCategoryType", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.DiagnoseCategoryType", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DiagnoseCategoryType", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.DiagnoseCategoryType", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.DiagnosisMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.DiagnosisMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DiagnosisMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.DiagnosisMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ExpenseMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ExpenseMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExpenseMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ExpenseMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ExpenseSubMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ExpenseSubMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExpenseSubMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ExpenseSubMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ExpenseTypeMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ExpenseTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExpenseTypeMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ExpenseTypeMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.EyePositionMaster", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.EyePositionMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.EyePositionMaster", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.EyePositionMaster", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.GenderMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.GenderMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.GenderMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.GenderMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.TitleMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.TitleMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.TitleMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.TitleMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ExerciseMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ExerciseMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExerciseMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ExerciseMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ExitPollReasonMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ExitPollReasonMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExitPollReasonMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ExitPollReasonMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ImageMarkMasterTypes", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ImageMarkMasterTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ImageMarkMasterTypes", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ImageMarkMasterTypes", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.MarriageMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.MarriageMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.MarriageMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.MarriageMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.OccupationMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.OccupationMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.OccupationMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.OccupationMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.OccupationTypes", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.OccupationTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.OccupationTypes", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.OccupationTypes", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.PayTypeMaster", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.PayTypeMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PayTypeMaster", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.PayTypeMaster", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.PrescriberMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.PrescriberMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PrescriberMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.PrescriberMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.PrescriberTypeMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.PrescriberTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PrescriberTypeMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.PrescriberTypeMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.PriorityMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.PriorityMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PriorityMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.PriorityMasters", "ModifiedDate", c => c.DateTime());
            AlterColumn("dbo.ProceduresMasters", "Code", c => c.String(maxLength: 4000));
            AlterColumn("dbo.ProceduresMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ProceduresMasters", "CreatedDate", c => c.DateTime());
            AlterColumn("dbo.ProceduresMasters", "ModifiedDate", c => c.DateTime());
        }
        
        public override void Down()
        {
            AlterColumn("dbo.ProceduresMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ProceduresMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ProceduresMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ProceduresMasters", "Code", c => c.String());
            AlterColumn("dbo.PriorityMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PriorityMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PriorityMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PriorityMasters", "Code", c => c.String());
            AlterColumn("dbo.PrescriberTypeMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PrescriberTypeMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PrescriberTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PrescriberTypeMasters", "Code", c => c.String());
            AlterColumn("dbo.PrescriberMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PrescriberMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PrescriberMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PrescriberMasters", "Code", c => c.String());
            AlterColumn("dbo.PayTypeMaster", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PayTypeMaster", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.PayTypeMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.PayTypeMaster", "Code", c => c.String());
            AlterColumn("dbo.OccupationTypes", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.OccupationTypes", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.OccupationTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.OccupationTypes", "Code", c => c.String());
            AlterColumn("dbo.OccupationMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.OccupationMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.OccupationMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.OccupationMasters", "Code", c => c.String());
            AlterColumn("dbo.MarriageMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.MarriageMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.MarriageMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.MarriageMasters", "Code", c => c.String());
            AlterColumn("dbo.ImageMarkMasterTypes", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ImageMarkMasterTypes", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ImageMarkMasterTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ImageMarkMasterTypes", "Code", c => c.String());
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.FollowupAppointmentReasonTypes", "Code", c => c.String());
            AlterColumn("dbo.ExitPollReasonMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExitPollReasonMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExitPollReasonMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExitPollReasonMasters", "Code", c => c.String());
            AlterColumn("dbo.ExerciseMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExerciseMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExerciseMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExerciseMasters", "Code", c => c.String());
            AlterColumn("dbo.TitleMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.TitleMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.TitleMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.TitleMasters", "Code", c => c.String());
            AlterColumn("dbo.GenderMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.GenderMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.GenderMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.GenderMasters", "Code", c => c.String());
            AlterColumn("dbo.EyePositionMaster", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.EyePositionMaster", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.EyePositionMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.EyePositionMaster", "Code", c => c.String());
            AlterColumn("dbo.ExpenseTypeMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExpenseTypeMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExpenseTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExpenseTypeMasters", "Code", c => c.String());
            AlterColumn("dbo.ExpenseSubMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExpenseSubMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExpenseSubMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExpenseSubMasters", "Code", c => c.String());
            AlterColumn("dbo.ExpenseMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExpenseMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ExpenseMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ExpenseMasters", "Code", c => c.String());
            AlterColumn("dbo.DiagnosisMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DiagnosisMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DiagnosisMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DiagnosisMasters", "Code", c => c.String());
            AlterColumn("dbo.DiagnoseCategoryType", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DiagnoseCategoryType", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DiagnoseCategoryType", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DiagnoseCategoryType", "Code", c => c.String());
            AlterColumn("dbo.DepositMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DepositMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DepositMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DepositMasters", "Code", c => c.String());
            AlterColumn("dbo.DebitCardTypeMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DebitCardTypeMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.DebitCardTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.DebitCardTypeMasters", "Code", c => c.String());
            AlterColumn("dbo.CustomerTypes", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CustomerTypes", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CustomerTypes", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CustomerTypes", "Code", c => c.String());
            AlterColumn("dbo.CouponType", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CouponType", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CouponType", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CouponType", "Code", c => c.String());
            AlterColumn("dbo.CouponMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CouponMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CouponMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CouponMasters", "Code", c => c.String());
            AlterColumn("dbo.CostPerPatientMaster", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CostPerPatientMaster", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CostPerPatientMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CostPerPatientMaster", "Code", c => c.String());
            AlterColumn("dbo.ConsultationTypeMaster", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ConsultationTypeMaster", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ConsultationTypeMaster", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ConsultationTypeMaster", "Code", c => c.String());
            AlterColumn("dbo.ConsultationMode", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ConsultationMode", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.ConsultationMode", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.ConsultationMode", "Code", c => c.String());
            AlterColumn("dbo.AddTaskComments", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.AddTaskComments", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.AddTaskComments", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.AddTaskComments", "Code", c => c.String());
            AlterColumn("dbo.AddressTypeMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.AddressTypeMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.AddressTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.AddressTypeMasters", "Code", c => c.String());
            AlterColumn("dbo.AccountTypeMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.AccountTypeMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.AccountTypeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.AccountTypeMasters", "Code", c => c.String());
            AlterColumn("dbo.CreditCardMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CreditCardMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CreditCardMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CreditCardMasters", "Code", c => c.String());
            AlterColumn("dbo.CodeMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CodeMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CodeMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CodeMasters", "Code", c => c.String());
            AlterColumn("dbo.CashMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CashMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CashMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CashMasters", "Code", c => c.String());
            AlterColumn("dbo.CurrencyMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CurrencyMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CurrencyMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CurrencyMasters", "Code", c => c.String());
            AlterColumn("dbo.CounterMasters", "ModifiedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CounterMasters", "CreatedDate", c => c.DateTime(nullable: false));
            AlterColumn("dbo.CounterMasters", "StaffId", c => c.Int(nullable: false));
            AlterColumn("dbo.CounterMasters", "Code", c => c.String());
            DropIndex("dbo.TransferTo", "TransferTo_CombinedId_UxO");
            DropIndex("dbo.TransferTo", "TransferTo_CombinedId_Id");
            DropIndex("dbo.TransferFrom", "TransferFrom_CombinedId_UxO");
            DropIndex("dbo.TransferFrom", "TransferFrom_CombinedId_Id");
            DropIndex("dbo.ItemFESystemLibraryEssentialProperties", "ItemFESystemLibraryEssentialProperties_Uid_UnitId_DeviceTagId");
            DropIndex("dbo.LicenseApplicationObject", "LicenseApplicationObject_CombinedId_Id");
            DropIndex("dbo.LessonFallbackLicense", new[] { "Uid" });
            AlterColumn("dbo.ShapeSurface", "SurfaceID", c => c.Long(nullable: false, identity: false));
            DropTable("dbo.LessonFallbackLicense");
            // Reverses Up by removing every column Up added, and nothing else. Up and Down must stay
            // in step: a column added in one and not dropped in the other would stay behind after a
            // rollback.
            // Columns are dropped in the exact reverse of the order Up adds them. None of them
            // depends on another, so the order is not required. Keeping the mirror makes it easy
            // to check that every added column is removed. Everything stored in these columns is
            // lost, and running Up again brings them back empty.
            DropColumn("dbo.tReports", "Secondary3DNonMfg");
            DropColumn("dbo.tReports", "Secondary2DNonMfg");
            DropColumn("dbo.tReports", "SecondaryMfgVision");
            DropColumn("dbo.tReports", "SecondaryLabLooseParts");
            DropColumn("dbo.tReports", "SecondaryLabMatHandling");
            DropColumn("dbo.tReports", "SecondaryLabMetrology");
            DropColumn("dbo.tReports", "SecondaryMachining");
            DropColumn("dbo.tReports", "SecondaryLocalInput");
            DropColumn("dbo.tReports", "LeadToolingQTA");
            DropColumn("dbo.tReports", "LeadToolingGeneral");
            DropColumn("dbo.tReports", "LeadMaterialPerformance");
            DropColumn("dbo.tReports", "LeadFinanceEA");
            DropColumn("dbo.tReports", "LeadFinanceCIB");
            DropColumn("dbo.tReports", "LeadFinanceASB");
            DropColumn("dbo.tReports", "LeadDesignerDfmMold");
            DropColumn("dbo.tReports", "LeadDesignerDFMDirect");
            DropColumn("dbo.tReports", "LeadQualityProd");
            DropColumn("dbo.tReports", "LeadPropulsion");
            DropColumn("dbo.tReports", "LeadAdministrator");
            DropColumn("dbo.tReports", "LeadCoreInformation");
            DropColumn("dbo.tReports", "AdditionalComments2");
            DropColumn("dbo.tReports", "AdditionalComments1");
            DropColumn("dbo.tReports", "UsersCommentsIM3dPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIM3dPerson");
            DropColumn("dbo.tReports", "UsersCommentsIM3d");
            DropColumn("dbo.tReports", "UsersCommentsIM2dNonMfgPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIM2dNonMfgPerson");
            DropColumn("dbo.tReports", "UsersCommentsIM2dNonMfg");
            DropColumn("dbo.tReports", "UsersCommentsIMMfgVisPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMMfgVisPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMMfgVis");
            DropColumn("dbo.tReports", "UsersCommentsIMLabLpPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMLabLpPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMLabLp");
            DropColumn("dbo.tReports", "UsersCommentsIMLabMatHaPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMLabMatHaPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMLabMatHa");
            DropColumn("dbo.tReports", "UsersCommentsIMLabMetErrPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMLabMetErrPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMLabMetErr");
            DropColumn("dbo.tReports", "UsersCommentsIMMachPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMMachPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMMach");
            DropColumn("dbo.tReports", "UsersCommentsIMLocalPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMLocalPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMLocal");
            DropColumn("dbo.tReports", "LeadAreaMfgQmaProd");
            DropColumn("dbo.tReports", "LeadAreaMfgProgProofR");
            DropColumn("dbo.tReports", "LeadAreaMfgAdmin");
            DropColumn("dbo.tReports", "LeadAreaMfgCoreInfo");
            DropColumn("dbo.tReports", "LeadAreaDevEngTMQual");
            DropColumn("dbo.tReports", "LeadAreaDevEngTMConst");
            DropColumn("dbo.tReports", "LeadAreaDevEngMatPerf");
            DropColumn("dbo.tReports", "LeadAreaDevEngFIC");
            DropColumn("dbo.tReports", "LeadAreaDevEngFIB");
            DropColumn("dbo.tReports", "LeadAreaDevEngFIA");
            DropColumn("dbo.tReports", "LeadAreaDevEngDFMMold");
            DropColumn("dbo.tReports", "LeadAreaDevEngDFMDirect");
            DropColumn("dbo.tReports", "UsersCommentsProg1stApprPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsProg1stApprPerson");
            DropColumn("dbo.tReports", "UsersCommentsProg1stAppr");
            DropColumn("dbo.tReports", "UsersCommentsQMaProductionPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsQMaProductionPerson");
            DropColumn("dbo.tReports", "UsersCommentsQMaProduction");
            DropColumn("dbo.tReports", "UsersCommentsPCEngInformationPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsPCEngInformationPerson");
            DropColumn("dbo.tReports", "UsersCommentsPCEngInformation");
            DropColumn("dbo.tReports", "UsersCommentsPCAdminPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsPCAdminPerson");
            DropColumn("dbo.tReports", "UsersCommentsPCAdmin");
            DropColumn("dbo.tReports", "UsersCommentsTMQualityPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsTMQualityPerson");
            DropColumn("dbo.tReports", "UsersCommentsTMQuality");
            DropColumn("dbo.tReports", "UsersCommentsTMConstructionPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsTMConstructionPerson");
            DropColumn("dbo.tReports", "UsersCommentsTMConstruction");
            DropColumn("dbo.tReports", "UsersCommentsDFMDFMPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsDFMDFMPerson");
            DropColumn("dbo.tReports", "UsersCommentsDFMDFM");
            DropColumn("dbo.tReports", "UsersCommentsDFMMouldedPartPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsDFMMouldedPartPerson");
            DropColumn("dbo.tReports", "UsersCommentsDFMMouldedPart");
            DropColumn("dbo.tReports", "UsersCommentsDFMDirectBurschPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsDFMDirectBurschPerson");
            DropColumn("dbo.tReports", "UsersCommentsDFMDirectBursch");
            DropColumn("dbo.tReports", "UsersCommentsFICPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsFICPerson");
            DropColumn("dbo.tReports", "UsersCommentsFIC");
            DropColumn("dbo.tReports", "UsersCommentsFIBPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsFIBPerson");
            DropColumn("dbo.tReports", "UsersCommentsFIB");
            DropColumn("dbo.tReports", "UsersCommentsFIAPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsFIAPerson");
            DropColumn("dbo.tReports", "UsersCommentsFIA");
            DropColumn("dbo.tReports", "UsersCommentsMaterialCertPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsMaterialCertPerson");
            DropColumn("dbo.tReports", "UsersCommentsMaterialCert");
            DropColumn("dbo.tReports", "UsersCommentsDimensionCompletePersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsDimensionCompletePerson");
            DropColumn("dbo.tReports", "UsersCommentsDimensionComplete");
            DropColumn("dbo.tReports", "UsersCommentsIMToolingPerfPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMToolingPerfPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMToolingPerf");
            DropColumn("dbo.tReports", "UsersCommentsIMFacilityPerfPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMFacilityPerfPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMFacilityPerf");
            DropColumn("dbo.tReports", "UsersCommentsIMProcPerfPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMProcPerfPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMProcPerf");
            DropColumn("dbo.tReports", "UsersCommentsIMProductPerfPersonPhone");
            DropColumn("dbo.tReports", "UsersCommentsIMProductPerfPerson");
            DropColumn("dbo.tReports", "UsersCommentsIMProductPerf");
            DropColumn("dbo.tReports", "DidYouUse3rdDetails");
            DropColumn("dbo.tReports", "DidYouUse3rdCompare");
            DropColumn("dbo.tReports", "DidYouUse3rdCorrection");
            DropColumn("dbo.tReports", "DidYouUse2ndDetails");
            DropColumn("dbo.tReports", "DidYouUse2ndCompare");
            DropColumn("dbo.tReports", "DidYouUse2ndCorrection");
            DropColumn("dbo.tReports", "DidYouUse1stDetails");
            DropColumn("dbo.tReports", "DidYouUse1stCompare");
            DropColumn("dbo.tReports", "DidYouUse1stCorrection");
            DropColumn("dbo.tReports", "InnovationComments");
            DropColumn("dbo.tReports", "IndOtherChangesWhat");
            DropColumn("dbo.tReports", "IndOtherChanges");
            DropColumn("dbo.tReports", "IndRemStepToProcess");
            DropColumn("dbo.tReports", "IndAddStepToProcess");
            DropColumn("dbo.tReports", "IndCustomerIntro");
            DropColumn("dbo.tReports", "IndAchiveQuality");
            DropColumn("dbo.tReports", "IndQualityInProgress");
            DropColumn("dbo.tReports", "ImproveQualityIncTools");
            DropColumn("dbo.tReports", "LessToolsReduceCostHow");
            DropColumn("dbo.tReports", "LessToolsReduceCost");
            DropColumn("dbo.tReports", "LessToolsReduceLab");
            DropColumn("dbo.tReports", "IndustrialBenef");
            // After a Down followed by an Up, every row starts at 0 here again, whatever value it
            // held before.
            DropColumn("dbo.tReports", "PmcAccepted");
            DropColumn("dbo.tReports", "PmcCheckedBy");
            DropColumn("dbo.tReports", "PmcCorrInstructions");
            DropColumn("dbo.tReports", "PmcTo2nd");
            DropColumn("dbo.tblS_AssetLocation", "SiteDeviceId");
            DropColumn("dbo.tblS_AssetLocation", "SiteId");
            DropTable("dbo.tblSiteDevices");
            DropTable("dbo.tblSite");
        }
    }
}
