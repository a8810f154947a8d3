namespace Gartetix.GartetixX.Data
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    /// <summary>
    /// The metadata that Entity Framework's migrator reads from migration_43: its ID, which orders
    /// the migrations, and the snapshot of the Entities model after it, which migration_43.resx
    /// holds as EF6 writes it (the EDMX, gzip-compressed, in base64).
    /// </summary>
    public sealed partial class migration_43 : IMigrationMetadata
    {
        private readonly ResourceManager _resources = new ResourceManager(typeof(migration_43));
        
        string IMigrationMetadata.Id => "202004011200000_migration_43";
        
        string IMigrationMetadata.Source => null;
        
        string IMigrationMetadata.Target => _resources.GetString("Target");
    }
}
