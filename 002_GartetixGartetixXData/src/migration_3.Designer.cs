namespace Gartetix.GartetixX.Data
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    /// <summary>
    /// The metadata that Entity Framework's migrator reads from migration_3: its ID, which orders
    /// the migrations, and the snapshot of the Entities model after it, which migration_3.resx
    /// holds as EF6 writes it (the EDMX, gzip-compressed, in base64).
    /// </summary>
    public sealed partial class migration_3 : IMigrationMetadata
    {
        private readonly ResourceManager _resources = new ResourceManager(typeof(migration_3));
        
        string IMigrationMetadata.Id => "201512011200000_migration_3";
        
        string IMigrationMetadata.Source => null;
        
        string IMigrationMetadata.Target => _resources.GetString("Target");
    }
}
