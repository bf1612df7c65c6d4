// Stand-in for EntityFramework6.Npgsql, which no registry here serves: writes parameterized PostgreSQL
// for listing a set, Find, Add, a change and Remove.
namespace Npgsql
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.IO;
    using System.Linq;
    using System.Xml;

    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "pg";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var p in commandTree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(p.Key, null));
            }
            string Quote(string name) => "\"" + name + "\"";
            string From(DbExpressionBinding input) => " FROM (" + Sql(input.Expression) + ") AS " + Quote(input.VariableName);
            string Columns(DbExpression row) => string.Join(", ", ((DbNewInstanceExpression)row).Arguments.Select((a, i) => Sql(a) + " AS " + Quote(((RowType)row.ResultType.EdmType).Properties[i].Name)));
            string Set(IList<DbModificationClause> clauses, Func<DbSetClause, string> text) => string.Join(", ", clauses.Cast<DbSetClause>().Select(text));
            string Name(DbSetClause c) => Quote(((DbPropertyExpression)c.Property).Property.Name);
            string Sql(DbExpression e)
            {
                switch (e)
                {
                    case DbScanExpression scan:
                        return "SELECT * FROM " + Quote(scan.Target.Name);
                    case DbFilterExpression filter:
                        return "SELECT *" + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                    case DbProjectExpression project:
                        return "SELECT " + Columns(project.Projection) + From(project.Input);
                    case DbLimitExpression limit:
                        return Sql(limit.Argument) + " LIMIT " + Sql(limit.Limit);
                    case DbPropertyExpression property:
                        return Sql(property.Instance) + "." + Quote(property.Property.Name);
                    case DbVariableReferenceExpression variable:
                        return Quote(variable.VariableName);
                    case DbParameterReferenceExpression parameter:
                        return "@" + parameter.ParameterName;
                    case DbConstantExpression constant:
                        return "@" + command.Parameters.AddWithValue("c" + command.Parameters.Count, constant.Value).ParameterName;
                    case DbNullExpression _:
                        return "NULL";
                    case DbComparisonExpression comparison when e.ExpressionKind == DbExpressionKind.Equals:
                        return "(" + Sql(comparison.Left) + " = " + Sql(comparison.Right) + ")";
                }
                // This stub translates only table scans, filters, projections, limits, property
                // and variable references, parameters, constants, NULL and equality, and throws
                // for any other expression, whereas Npgsql's SQL generator also handles joins,
                // sorting, grouping and other operators.
                throw new NotSupportedException(e.ExpressionKind.ToString());
            }
            var target = (commandTree as DbModificationCommandTree)?.Target;
            var table = target == null ? null : Quote(((DbScanExpression)target.Expression).Target.Name) + " AS " + Quote(target.VariableName);
            switch (commandTree)
            {
                case DbQueryCommandTree query:
                    command.CommandText = Sql(query.Query);
                    break;
                case DbInsertCommandTree insert:
                    command.CommandText = "INSERT INTO " + table + " (" + Set(insert.SetClauses, Name) + ") VALUES (" + Set(insert.SetClauses, c => Sql(c.Value)) + ")" + (insert.Returning == null ? "" : " RETURNING " + Columns(insert.Returning));
                    break;
                case DbUpdateCommandTree update:
                    command.CommandText = "UPDATE " + table + " SET " + Set(update.SetClauses, c => Name(c) + " = " + Sql(c.Value)) + " WHERE " + Sql(update.Predicate);
                    break;
                case DbDeleteCommandTree delete:
                    command.CommandText = "DELETE FROM " + table + " WHERE " + Sql(delete.Predicate);
                    break;
            }
            return CreateCommandDefinition(command);
        }
    }

    public class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// The manifest here declares only int4 and text, so other property types have no store
        /// type, unlike Npgsql, whose manifest maps many PostgreSQL types.
        /// </summary>
        public NpgsqlProviderManifest()
            : base(XmlReader.Create(new StringReader("<ProviderManifest Namespace=\"pg\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types><Type Name=\"int4\" PrimitiveTypeKind=\"Int32\" /><Type Name=\"text\" PrimitiveTypeKind=\"String\"><FacetDescriptions><MaxLength DefaultValue=\"2147483647\" Constant=\"true\" /><Unicode DefaultValue=\"true\" /><FixedLength DefaultValue=\"false\" /></FacetDescriptions></Type></Types></ProviderManifest>")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            // This stub always throws, whereas Npgsql maps each EDM type to a PostgreSQL store
            // type.
            throw new NotSupportedException();
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException();
        }
    }
}
