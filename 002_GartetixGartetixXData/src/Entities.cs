using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The Entity Framework context of the data model.
	/// </summary>
	public class Entities : DbContext
	{
		/// <summary>
		/// Creates a context on the database of aConnectionString (a connection string, or
		/// "name=..." of one in the configuration).
		/// </summary>
		public Entities(string aConnectionString)
			: base(aConnectionString)
		{ }

		/// <summary>
		/// Creates a context on the connection string named Entities, else on a database named
		/// Entities (Entity Framework's default connection factory). Entity Framework's migrator
		/// creates the context through this constructor and gives it the connection of
		/// DbMigrationsConfiguration.TargetDatabase instead.
		/// </summary>
		public Entities()
			: this("Entities")
		{ }

		#region DbSets

		public DbSet<Project> Projects { get; set; }
		public DbSet<ReportCollection> ReportCollections { get; set; }
		public DbSet<Report> Reports { get; set; }
		public DbSet<ReportItem> ReportItems { get; set; }
		public DbSet<Function> Functions { get; set; }
		public DbSet<Attribute> Attributes { get; set; }
		public DbSet<ProjectAttributeValue> ProjectAttributeValues { get; set; }
		public DbSet<CompanyProjectData> CompanyProjectData { get; set; }
		public DbSet<ProjectHeaderFooterImage> ProjectHeaderFooterImages { get; set; }
		public DbSet<Folder> Folders { get; set; }
		public DbSet<FolderAttributeValue> FolderAttributeValues { get; set; }
		public DbSet<ReportCollectionAttributeValue> ReportCollectionAttributeValues { get; set; }
		public DbSet<TextBlockTemplate> TextBlockTemplates { get; set; }
		public DbSet<Chapter> Chapters { get; set; }
		public DbSet<TemplateReportCoreData> TemplateReportCoreData { get; set; }
		public DbSet<TemplateParticipants> TemplateParticipants { get; set; }
		public DbSet<TemplateChapter> TemplateChapters { get; set; }
		public DbSet<TemplateReportItemChains> TemplateReportItemChains { get; set; }

		#endregion

		#region OnModelCreating

		/// <summary>
		/// Configures what the attributes of the model classes leave open: the one-to-one
		/// relationships, whose dependent shares the key of its principal, and the project of an
		/// address book company, which is one of four relationships between those two classes.
		/// No relationship deletes in cascade, so SQL Server meets no multiple cascade paths.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder aModelBuilder)
		{
			aModelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();

			aModelBuilder.Entity<Project>().HasOptional(s => s.Lock).WithRequired();
			aModelBuilder.Entity<ReportCollection>().HasOptional(s => s.Lock).WithRequired();
			aModelBuilder.Entity<ReportCollection>().HasOptional(s => s.ReportCollectionSetting).WithRequired();

			aModelBuilder.Entity<Project>().HasMany(s => s.CompanyProjectData).WithRequired().HasForeignKey(s => s.ProjectID);
		}

		#endregion
	}
}
