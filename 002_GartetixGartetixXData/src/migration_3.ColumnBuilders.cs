/*
 * Defines the columns for migration_3 as small factory methods on a nested partial class. Each
 * method turns an Entity Framework ColumnBuilder into a ColumnModel that records one column's type
 * and nullability. The methods share no state and no call order is needed, so any one of them can
 * be called on its own. Their signature matches the Func<ColumnBuilder, ColumnModel> shape that
 * DbMigration's table and column operations accept, so each can be passed as a method group
 * instead of an inline lambda.
 */
namespace Gartetix.GartetixX.Data
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class migration_3 : DbMigration, IMigrationMetadata
    {
        private sealed partial class ColumnBuilders
        {
            /// <summary>
            /// Each method here only describes a column and does not touch the database. The
            /// ColumnModel it returns is the whole result, and changing a body changes the schema
            /// that any migration operation given this method produces.
            /// </summary>
            internal System.Data.Entity.Migrations.Model.ColumnModel  ehp(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // nullable: false produces a NOT NULL int column. Every row must then carry a
                // value. If the column is added to a table that already has rows, the operation
                // needs a default value, or the database rejects the change.
                return c.Int(nullable: false);
            }

            /// <summary>
            /// The body is the same as the one above, so both columns get the same NOT NULL int
            /// definition. Editing one method leaves the other unchanged.
            /// </summary>
            internal System.Data.Entity.Migrations.Model.ColumnModel  ehq(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int(nullable: false);
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehr(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int(nullable: false);
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehs(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Int() with no arguments leaves nullable unset, and Entity Framework treats that
                // as a nullable int column, so rows may hold NULL here. Switching this to
                // nullable: false later means existing NULLs must be filled first.
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eht(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehu(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehv(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehw(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehx(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehy(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ehz(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eia(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eib(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eic(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eid(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eie(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eif(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eig(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eih(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eii(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eij(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eik(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eil(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eim(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ein(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eio(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eip(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eiq(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eir(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eis(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eit(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // String() gives no maxLength, so the column uses the provider's unbounded string
                // type. Because nullable is left unset, the column also accepts NULL. This differs
                // from the capped string further down.
                return c.String();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eiu(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Nullability goes back to the int pattern used before the string column. The
                // order of these methods has no effect on how any single column is built.
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eiv(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eiw(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eix(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // This is a NOT NULL int among nullable neighbours. Copying a nearby method to
                // make a new column can silently change whether the column allows NULL, so check
                // the argument list.
                return c.Int(nullable: false);
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eiy(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // maxLength: 4000 caps the column at 4000 characters, so the database cannot store
                // a longer value in it. Nullability stays unset, so NULL is still allowed. Raising
                // or removing the cap changes the column's store type.
                return c.String(maxLength: 4000);
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eiz(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Like the other NOT NULL columns, this needs a value for every row. Adding it to
                // a table that already has rows needs a default.
                return c.Int(nullable: false);
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  eja(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // A nullable int. Only the nullable argument separates this method from its NOT
                // NULL neighbours.
                return c.Int();
            }

            internal System.Data.Entity.Migrations.Model.ColumnModel  ejb(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The last definition is again a NOT NULL int. Its body matches the first three
                // methods and the one two above.
                return c.Int(nullable: false);
            }
        }
    }
}
