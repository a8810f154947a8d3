namespace Gartetix.GartetixX.Data {
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class migration_3 : DbMigration, IMigrationMetadata {
        public override void Up() {
            CreateTable(
                    "dbo.vcoopMember",
                    c => new {
                        LEDGER_ID = c.Int(nullable: false),
                        LEDGER = c.String(maxLength: 4000),
                        LEDGER_PREFIX = c.String(maxLength: 1000),
                        LEDGER_SUFFIX = c.String(maxLength: 1000),
                        LEDGER_ADDR_ID = c.Int(),
                        LEDGER_CLASS = c.String(maxLength: 4000),
                        LEDGER_CLASS_PREFIX = c.String(),
                        LEDGER_CLASS_SUFFIX = c.String(),
                        LEDGER_COMMON_NAME = c.String(maxLength: 4000),
                        LEDGER_COMMON_PREFIX = c.String(),
                        LEDGER_COMMON_SUFFIX = c.String(maxLength: 4000),
                        LEDGER_NOTE = c.String(maxLength: 4000),
                        BALANCE_LIMIT = c.Decimal(nullable: false, precision: 18, scale: 2),
                        DEPRECIATION_DT = c.DateTime(nullable: false),
                        DEPRECIATION_RATIO = c.Single(nullable: false),
                        INTEREST_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL1_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL10_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL2_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL3_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL4_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL5_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL6_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL7_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL8_RATIO = c.Single(nullable: false),
                        SALES_COMM_LEVEL9_RATIO = c.Single(nullable: false),
                        SEQUENCE = c.Int(nullable: false),
                        STAGE_CD = c.Int(nullable: false),
                        STATUS_CD = c.Int(nullable: false),
                        VAR_COMM_LEVEL1_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL10_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL2_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL3_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL4_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL5_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL6_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL7_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL8_CLASS = c.Int(nullable: false),
                        VAR_COMM_LEVEL9_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL1_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL10_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL2_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL3_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL4_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL5_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL6_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL7_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL8_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL9_CLASS = c.Int(nullable: false),
                        VAR_MATCHING_LEVEL1_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL10_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL2_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL3_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL4_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL5_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL6_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL7_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL8_RATIO = c.Single(nullable: false),
                        VAR_MATCHING_LEVEL9_RATIO = c.Single(nullable: false),
                        BALANCE_LIMIT_MODE_CD = c.Int(nullable: false),
                        TAX_EXEMPT = c.Boolean(nullable: false),
                        OWNER_NAME = c.String(maxLength: 4000),
                        ACCOUNT_MANAGER_EMP_ID = c.Int(nullable: false),
                        MEMBER_ID = c.Int(),
                        MEMBER = c.String(maxLength: 4000),
                        MEMBER_NAME = c.String(maxLength: 4000),
                        MEMBER_EMAIL = c.String(),
                        MEMBER_DATE_JOINED = c.DateTime(nullable: false),
                        MEMBER_DATE_APPROVED = c.DateTime(nullable: false),
                        MEMBER_DATE_ACTIVE = c.DateTime(nullable: false),
                        MEMBER_DATE_TERMINATED = c.DateTime(nullable: false),
                        MEMBER_MODE_CD = c.Int(nullable: false),
                        MEMBER_ALIAS = c.String(maxLength: 4000),
                        USERNAME = c.String(maxLength: 4000),
                        USERNAME_ALT = c.String(),
                        NAME_TITLE_CD = c.Int(nullable: false),
                        IC_PASSPORT = c.String(maxLength: 4000),
                        DOB = c.DateTime(nullable: false),
                        TAX_ID = c.String(maxLength: 4000),
                        OWNER_IC_PASSPORT = c.String(maxLength: 4000),
                        OWNER_DOB = c.DateTime(nullable: false),
                        SPOUSE_IC_PASSPORT = c.String(maxLength: 4000),
                        SPOUSE_DOB = c.DateTime(nullable: false),
                        GENDER_CD = c.Int(nullable: false),
                        MARRIAGE_STATUS_CD = c.Int(nullable: false),
                        EMERGENCY_CONTACT_ADDR_ID = c.Int(),
                        RACE_CD = c.Int(nullable: false),
                        RESIDENCY_CD = c.Int(nullable: false),
                        CITIZENSHIP_CD = c.Int(nullable: false),
                        COUNTRY_OF_BIRTH_CD = c.Int(nullable: false),
                        RELIGION_CD = c.Int(nullable: false),
                        NO_OF_CHILD = c.Int(nullable: false),
                        NO_OF_DEPENDANT = c.Int(nullable: false),
                        OCCUPATION_CD = c.Int(nullable: false),
                        OCCUPATION_POST = c.String(maxLength: 4000),
                        NATURE_OF_BUSINESS = c.String(maxLength: 4000),
                        OFFICE_TEL_NO = c.String(maxLength: 4000),
                        OFFICE_FAX_NO = c.String(maxLength: 4000),
                        ACADEMIC_STATUS_CD = c.Int(nullable: false),
                        ACADEMIC_INSTITUTION = c.String(maxLength: 4000),
                        ACADEMIC_PROGRAM_CD = c.Int(nullable: false),
                        INCOME_GROUP_CD = c.Int(nullable: false),
                        NET_WORTH_CD = c.Int(nullable: false),
                        HOLDER_TYPE_CD = c.Int(nullable: false),
                        HOLDER_BANK_NAME = c.String(maxLength: 4000),
                        HOLDER_ACCT_NO = c.String(maxLength: 4000),
                        HOLDER_BANK_BRANCH = c.String(maxLength: 4000),
                        HOLDER_ACCT_SINCE_DATE = c.DateTime(nullable: false),
                        MF_RISK_RATING_CD = c.Int(nullable: false),
                        MF_FIN_OBJ_CD = c.Int(nullable: false),
                        MF_RISK_TYPE_CD = c.Int(nullable: false),
                        MF_INVESTMENT_STRATEGY_CD = c.Int(nullable: false),
                        MF_INV_FUND_SIZE_CD = c.Int(nullable: false),
                        NOTICE_METHOD_CD = c.Int(nullable: false),
                        MEDIA_CD = c.Int(nullable: false),
                        SOURCE_CD = c.Int(nullable: false),
                        TEMPLATE_CD = c.Int(nullable: false),
                        if_Feedback = c.Boolean(nullable: false),
                        if_Mailing_List = c.Boolean(nullable: false),
                        if_Newsletter = c.Boolean(nullable: false),
                        if_Other_Financial_Institution = c.Boolean(nullable: false),
                        if_Licensed_Adviser = c.Boolean(nullable: false),
                        if_Shareholder = c.Boolean(nullable: false),
                        if_Staff = c.Boolean(nullable: false),
                        if_License_Agent = c.Boolean(nullable: false),
                        if_Institution_Investor = c.Boolean(nullable: false),
                        PEP_TYPE = c.String(maxLength: 4000),
                        if_Policy_Liaison = c.Boolean(nullable: false),
                        if_Local_Regulated_Firm = c.Boolean(nullable: false),
                        if_Overseas_Regulated_Firm = c.Boolean(nullable: false),
                        PEP_COUNTRY_CD = c.Int(nullable: false),
                        PEP_MALAY_RELATIONSHIP = c.String(maxLength: 4000),
                        PEP_OVERSEAS_RELATIONSHIP = c.String(maxLength: 4000),
                        CRS_STATUS_CD = c.Int(nullable: false),
                        FATCA_STATUS_CD = c.Int(nullable: false),
                        ACCOUNT_MANAGER_ALIAS = c.String(maxLength: 4000),
                        ACCOUNT_MANAGER = c.String(maxLength: 4000),
                        ACCOUNT_MANAGER_NAME = c.String(maxLength: 4000),
                        ADDR_ID = c.Int(),
                        ADDR_ALIAS = c.String(),
                        ADDR_NAME = c.String(maxLength: 4000),
                        ADDR_LINE_1 = c.String(maxLength: 4000),
                        ADDR_LINE_2 = c.String(maxLength: 4000),
                        ADDR_LINE_3 = c.String(maxLength: 4000),
                        ADDR_LINE_4 = c.String(maxLength: 4000),
                        ADDR_POSTCODE = c.String(maxLength: 4000),
                        ADDR_CITY_CD = c.Int(nullable: false),
                        ADDR_STATE_CD = c.Int(nullable: false),
                        ADDR_COUNTRY_CD = c.Int(nullable: false),
                        ADDR_PHONE_1 = c.String(maxLength: 4000),
                        ADDR_PHONE_2 = c.String(maxLength: 4000),
                        CONTACT_ID = c.Int(),
                        CONTACT_NAME = c.String(maxLength: 4000),
                        CONTACT_ALIAS = c.String(),
                        CONTACT_POSITION = c.String(),
                        CONTACT_MOBILE = c.String(maxLength: 4000),
                        CONTACT_EMAIL = c.String(maxLength: 4000),
                        SERVER_TYPE_CD = c.Int(nullable: false),
                        LEDGER_TYPE_CD = c.Int(nullable: false),
                        ID = c.Int(nullable: false, identity: true),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down() {
            DropTable("dbo.vcoopMember");
            DropTable("dbo.Employee");
            DropTable("dbo.p_ContactPerson");
            DropTable("dbo.p_CtryState");
            DropTable("dbo.p_Address");
            DropTable("dbo.p_Country");
            DropTable("dbo.r_LedgerType");
            DropTable("dbo.p_Ledger");
            DropTable("dbo.MLM");
            DropTable("dbo.Ledger");
            DropTable("dbo.p_Crcy");
            DropTable("dbo.p_Port");
            DropTable("dbo.p_Server");
            DropTable("dbo.p_ServerType");
            DropTable("dbo.p_RuleContent");
            DropTable("dbo.p_Rule");
            DropTable("dbo.p_UserRole");
            DropTable("dbo.p_RoleFunction");
            DropTable("dbo.p_Attachment");
            DropTable("dbo.p_Log");
            DropTable("dbo.p_Message");
            DropTable("dbo.p_LogType");
            DropTable("dbo.p_MsgType");
            DropTable("dbo.p_MailSvrInfo");
            DropTable("dbo.p_Profile");
            DropTable("dbo.p_Function");
            DropTable("dbo.p_UserGroup");
            DropTable("dbo.p_Role");
            DropTable("dbo.p_GroupUser");
            DropTable("dbo.p_User");
            DropTable("dbo.r_Status");
            DropTable("dbo.r_Stage");
        }
    }
}
