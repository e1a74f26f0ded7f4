// Stand-in for SQL Server (not the real one): an Entity Framework store provider registered under the
// invariant name "System.Data.SqlClient" that stores in a SQLite file through System.Data.SQLite. It
// knows the SQL Server store types of the store model (int identity, rowversion, nvarchar, datetime),
// writes every value as a parameter, creates the tables from the store model, and gives rowversion a
// new value on every insert and update, so a save based on a stale one affects no row.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Xml;

namespace SqlServer
{
    /// <summary>Registers the stand-in; the start sets it before Entity Framework is first used.</summary>
    public sealed class SqlServerConfiguration : DbConfiguration
    {
        public const string InvariantName = "System.Data.SqlClient";

        public SqlServerConfiguration()
        {
            SetProviderFactory(InvariantName, SQLiteFactory.Instance);
            SetProviderServices(InvariantName, new SqlServerProviderServices());
        }
    }

    public sealed class SqlServerProviderServices : DbProviderServices
    {
        /// <summary>
        /// Gives the fixed token 2008 without opening the connection, unlike SQL Server's provider,
        /// which reads the token from the version of the server it connects to.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new SqlServerProviderManifest();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new SQLiteCommand();
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(new SQLiteParameter(parameter.Key));
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Treats the database as existing once the SQLite file holds any table, unlike SQL
            // Server's provider, which checks whether the database itself exists.
            return Convert.ToInt64(Execute(connection, "SELECT count(*) FROM sqlite_master WHERE type = 'table'")) > 0;
        }

        /// <summary>Creates a table for each entity set of the store model.</summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Only adds tables with their primary keys to the SQLite file, whereas SQL Server's
            // provider creates the database itself and also adds foreign key constraints.
            foreach (var set in storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>()))
            {
                var columns = set.ElementType.Properties.Select(p =>
                    $"{SqlGenerator.Quote(p.Name)} {(p.TypeUsage.EdmType.Name == "rowversion" ? "blob" : p.TypeUsage.EdmType.Name)}{(p.Nullable ? "" : " NOT NULL")}");
                var key = string.Join(", ", set.ElementType.KeyMembers.Select(k => SqlGenerator.Quote(k.Name)));
                Execute(connection, $"CREATE TABLE {SqlGenerator.Quote(set.Table ?? set.Name)} ({string.Join(", ", columns)}, PRIMARY KEY ({key}))");
            }
        }

        static object Execute(DbConnection connection, string sql)
        {
            bool opened = connection.State != System.Data.ConnectionState.Open;
            if (opened)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return command.ExecuteScalar();
                }
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }
    }

    /// <summary>The SQL Server store types that the store model uses.</summary>
    public sealed class SqlServerProviderManifest : DbXmlEnabledProviderManifest
    {
        const string Manifest = @"<ProviderManifest Namespace=""SqlServer"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""nvarchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""4000"" DefaultValue=""4000"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""datetime"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""3"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""rowversion"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""8"" Constant=""true"" />
        <FixedLength DefaultValue=""true"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public SqlServerProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType) =>
            TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));

        public override TypeUsage GetStoreType(TypeUsage edmType) =>
            TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind));

        /// <summary>
        /// Every request for store schema information throws here, while SQL Server's provider
        /// manifest returns its store schema definition and mapping.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) => throw new NotSupportedException(informationType);
    }

    /// <summary>SQLite SQL for the command trees of queries, inserts, updates and deletes.</summary>
    sealed class SqlGenerator
    {
        static readonly Dictionary<DbExpressionKind, string> Comparisons = new Dictionary<DbExpressionKind, string>
        {
            [DbExpressionKind.Equals] = "=", [DbExpressionKind.NotEquals] = "<>",
            [DbExpressionKind.LessThan] = "<", [DbExpressionKind.LessThanOrEquals] = "<=",
            [DbExpressionKind.GreaterThan] = ">", [DbExpressionKind.GreaterThanOrEquals] = ">=",
        };

        readonly SQLiteCommand command;
        string target;

        public SqlGenerator(SQLiteCommand command)
        {
            this.command = command;
        }

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Relation(query.Query);
                case DbInsertCommandTree insert:
                {
                    var table = Target(insert.Target);
                    var columns = new List<string>();
                    var values = new List<string>();
                    foreach (var property in ((EntityType)insert.Target.VariableType.EdmType).Properties)
                    {
                        if (property.IsStoreGeneratedIdentity || property.TypeUsage.EdmType.Name == "rowversion")
                        {
                            columns.Add(Quote(property.Name));
                            // Identity takes the largest value in the table plus one, and
                            // rowversion takes 8 random bytes, where SQL Server uses an identity
                            // column and a counter that rises across the whole database.
                            values.Add(property.IsStoreGeneratedIdentity ? $"(SELECT coalesce(max({Quote(property.Name)}), 0) + 1 FROM {table})" : "randomblob(8)");
                        }
                    }
                    foreach (DbSetClause set in insert.SetClauses)
                    {
                        columns.Add(Scalar(set.Property));
                        values.Add(Scalar(set.Value));
                    }
                    return $"INSERT INTO {table} ({string.Join(", ", columns)}) VALUES ({string.Join(", ", values)})" +
                        (insert.Returning == null ? "" : $"; SELECT {Columns(insert.Returning)} FROM {table} WHERE rowid = last_insert_rowid()");
                }
                case DbUpdateCommandTree update:
                {
                    var table = Target(update.Target);
                    var sets = update.SetClauses.Cast<DbSetClause>().Select(s => $"{Scalar(s.Property)} = {Scalar(s.Value)}")
                        .Concat(((EntityType)update.Target.VariableType.EdmType).Properties
                            .Where(p => p.TypeUsage.EdmType.Name == "rowversion").Select(p => $"{Quote(p.Name)} = randomblob(8)"));
                    return $"UPDATE {table} SET {string.Join(", ", sets)} WHERE {Scalar(update.Predicate)}" +
                        (update.Returning == null ? "" : $" RETURNING {Columns(update.Returning)}");
                }
                case DbDeleteCommandTree delete:
                    return $"DELETE FROM {Target(delete.Target)} WHERE {Scalar(delete.Predicate)}";
                default:
                    throw new NotSupportedException(tree.CommandTreeKind.ToString());
            }
        }

        /// <summary>The table of a statement's target; its columns are then written unqualified.</summary>
        string Target(DbExpressionBinding binding)
        {
            target = binding.VariableName;
            return Table(((DbScanExpression)binding.Expression).Target);
        }

        static string Table(EntitySetBase set) => Quote((set as EntitySet)?.Table ?? set.Name);

        string Relation(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return $"SELECT * FROM {Table(scan.Target)}";
                case DbFilterExpression filter:
                    return $"SELECT * FROM {From(filter.Input)} WHERE {Scalar(filter.Predicate)}";
                case DbProjectExpression project:
                    return $"SELECT {Columns(project.Projection)} FROM {From(project.Input)}";
                case DbSortExpression sort:
                    return $"SELECT * FROM {From(sort.Input)} ORDER BY {Order(sort.SortOrder)}";
                case DbSkipExpression skip:
                    return $"SELECT * FROM {From(skip.Input)} ORDER BY {Order(skip.SortOrder)} LIMIT -1 OFFSET {Scalar(skip.Count)}";
                case DbLimitExpression limit:
                    return $"SELECT * FROM ({Relation(limit.Argument)}) LIMIT {Scalar(limit.Limit)}";
                // Joins, grouping, set operations and other relational kinds throw here, whereas
                // SQL Server's provider translates them to T-SQL.
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        string From(DbExpressionBinding binding) =>
            (binding.Expression is DbScanExpression scan ? Table(scan.Target) : $"({Relation(binding.Expression)})") + " AS " + Quote(binding.VariableName);

        string Columns(DbExpression projection)
        {
            if (!(projection is DbNewInstanceExpression row))
                return Scalar(projection);
            var names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => $"{Scalar(a)} AS {Quote(names[i].Name)}"));
        }

        string Order(IEnumerable<DbSortClause> keys) =>
            string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? "" : " DESC")));

        string Scalar(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property when property.Instance is DbVariableReferenceExpression variable:
                    return (variable.VariableName == target ? "" : Quote(variable.VariableName) + ".") + Quote(property.Property.Name);
                case DbConstantExpression constant:
                    var name = "@c" + command.Parameters.Count;
                    command.Parameters.Add(new SQLiteParameter(name, constant.Value));
                    return name;
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbNullExpression _:
                    return "NULL";
                case DbComparisonExpression comparison:
                    return $"({Scalar(comparison.Left)} {Comparisons[comparison.ExpressionKind]} {Scalar(comparison.Right)})";
                case DbAndExpression and:
                    return $"({Scalar(and.Left)} AND {Scalar(and.Right)})";
                case DbOrExpression or:
                    return $"({Scalar(or.Left)} OR {Scalar(or.Right)})";
                case DbNotExpression not:
                    return $"(NOT {Scalar(not.Argument)})";
                case DbIsNullExpression isNull:
                    return $"({Scalar(isNull.Argument)} IS NULL)";
                // Functions, arithmetic, casts and other scalar kinds throw here, unlike SQL
                // Server's provider.
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }
    }
}
