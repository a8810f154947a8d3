namespace Gartetix.GartetixX.Data
{
    using System.Data.Entity.Migrations;
    
    /// <summary>
    /// The migrations configuration of Entities, for Entity Framework's migrator: only the
    /// explicit migrations of this assembly's namespace (migration_3, migration_43), no
    /// automatic ones.
    /// </summary>
    public sealed class EntitiesMigrationsConfiguration : DbMigrationsConfiguration<Entities>
    {
        public EntitiesMigrationsConfiguration()
        {
            AutomaticMigrationsEnabled = false;
            MigrationsAssembly = typeof(migration_43).Assembly;
            MigrationsNamespace = typeof(migration_43).Namespace;
        }
    }
}
