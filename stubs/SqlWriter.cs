// Stands in for an EF6 provider for PostgreSQL, which is not available here: writes PostgreSQL for
// the command trees that Entity Framework hands the provider. Every relational node becomes a
// derived table whose columns keep the model's names, quoted; constants are sent as parameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace Stubs
{
    internal class SqlWriter
    {
        /// <summary>
        /// Only five kinds are mapped, so building a parameter of any other kind, such as Boolean,
        /// throws KeyNotFoundException; Npgsql's provider maps all the types it declares.
        /// </summary>
        private static readonly Dictionary<PrimitiveTypeKind, NpgsqlDbType> DbTypes = new Dictionary<PrimitiveTypeKind, NpgsqlDbType>
        {
            { PrimitiveTypeKind.Decimal, NpgsqlDbType.Numeric },
            { PrimitiveTypeKind.String, NpgsqlDbType.Varchar },
            { PrimitiveTypeKind.DateTime, NpgsqlDbType.Timestamp },
            { PrimitiveTypeKind.Int32, NpgsqlDbType.Integer },
            { PrimitiveTypeKind.Byte, NpgsqlDbType.Smallint }
        };

        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" },
            { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.GreaterThan, ">" },
            { DbExpressionKind.GreaterThanOrEquals, ">=" },
            { DbExpressionKind.LessThan, "<" },
            { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.And, "AND" },
            { DbExpressionKind.Or, "OR" }
        };

        private readonly NpgsqlCommand command = new NpgsqlCommand();
        private readonly Dictionary<string, string> renamed = new Dictionary<string, string>();
        private bool dml;

        public static NpgsqlCommand Write(DbCommandTree tree)
        {
            var writer = new SqlWriter();
            foreach (var parameter in tree.Parameters)
                writer.command.Parameters.Add(Parameter(parameter.Key, parameter.Value, null));
            writer.command.CommandText = writer.Statement(tree);
            return writer.command;
        }

        private static NpgsqlParameter Parameter(string name, TypeUsage type, object value)
        {
            return new NpgsqlParameter(name, DbTypes[((PrimitiveType)type.EdmType).PrimitiveTypeKind]) { Value = value ?? DBNull.Value };
        }

        private string Statement(DbCommandTree tree)
        {
            dml = !(tree is DbQueryCommandTree);
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Relation(query.Query);
                case DbInsertCommandTree insert:
                    var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + Table(insert.Target) + (sets.Count == 0 ? " DEFAULT VALUES"
                        : $" ({Join(sets, s => ((DbPropertyExpression)s.Property).Property.Name)}) VALUES ({Join(sets, s => Scalar(s.Value))})")
                        + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return $"UPDATE {Table(update.Target)} SET {Join(update.SetClauses.Cast<DbSetClause>(), s => ((DbPropertyExpression)s.Property).Property.Name + " = " + Scalar(s.Value))}"
                        + $" WHERE {Scalar(update.Predicate)}{Returning(update.Returning)}";
                case DbDeleteCommandTree delete:
                    return $"DELETE FROM {Table(delete.Target)} WHERE {Scalar(delete.Predicate)}";
                case DbFunctionCommandTree function:
                    return $"SELECT * FROM {function.EdmFunction.Schema}.{function.EdmFunction.Name}({Join(function.EdmFunction.Parameters, p => "@" + p.Name)})";
            }
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }

        private string Relation(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    // Schema and table names go out unquoted, here and for INSERT, UPDATE and
                    // DELETE targets, so PostgreSQL folds them to lower case; Npgsql's provider
                    // quotes them.
                    return $"SELECT {Join(scan.Target.ElementType.Members, m => m.Name + " AS " + Quote(m.Name))} FROM {scan.Target.Schema}.{scan.Target.Table ?? scan.Target.Name}";
                case DbFilterExpression filter:
                    return $"SELECT * FROM {From(filter.Input)} WHERE {Scalar(filter.Predicate)}";
                case DbProjectExpression project:
                    // PostgreSQL keeps no order of a derived table, so a sort below a projection is
                    // written at the level that projects.
                    var limit = project.Input.Expression as DbLimitExpression;
                    var sort = (limit != null ? limit.Argument : project.Input.Expression) as DbSortExpression;
                    if (sort == null)
                        return $"SELECT {Columns(project.Projection)} FROM {From(project.Input)}";
                    renamed[project.Input.VariableName] = sort.Input.VariableName;
                    return $"SELECT {Columns(project.Projection)} FROM {From(sort.Input)}{OrderBy(sort)}" + (limit != null ? " LIMIT " + Scalar(limit.Limit) : "");
                case DbSortExpression sorted:
                    return $"SELECT * FROM {From(sorted.Input)}{OrderBy(sorted)}";
                case DbLimitExpression limited:
                    return $"{Relation(limited.Argument)} LIMIT {Scalar(limited.Limit)}";
            }
            // Joins, grouping, Skip, set operations and the other relational nodes throw
            // NotSupportedException, whereas Npgsql's provider writes SQL for them.
            throw Unsupported(expression);
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property:
                    // Column names are quoted in queries but left bare in INSERT, UPDATE and
                    // DELETE, where PostgreSQL folds them to lower case; Npgsql's provider quotes
                    // them everywhere.
                    return Scalar(property.Instance) + "." + (dml ? property.Property.Name : Quote(property.Property.Name));
                case DbVariableReferenceExpression variable:
                    return Quote(renamed.TryGetValue(variable.VariableName, out var name) ? name : variable.VariableName);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    var parameterName = "c" + command.Parameters.Count;
                    command.Parameters.Add(Parameter(parameterName, constant.ResultType, constant.Value));
                    return "@" + parameterName;
                case DbNullExpression _:
                    return "NULL";
                case DbIsNullExpression isNull:
                    return $"({Scalar(isNull.Argument)} IS NULL)";
                case DbNotExpression not:
                    return $"(NOT {Scalar(not.Argument)})";
                case DbBinaryExpression binary when Operators.ContainsKey(binary.ExpressionKind):
                    return $"({Scalar(binary.Left)} {Operators[binary.ExpressionKind]} {Scalar(binary.Right)})";
            }
            // Arithmetic, LIKE, CASE, casts and function calls end up here and throw, unlike in
            // Npgsql's provider.
            throw Unsupported(expression);
        }

        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression ?? throw Unsupported(projection);
            return Join(((RowType)row.ResultType.EdmType).Properties.Zip(row.Arguments, (c, a) => Scalar(a) + " AS " + Quote(c.Name)), c => c);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Columns(returning);
        }

        private string From(DbExpressionBinding input)
        {
            return $"({Relation(input.Expression)}) AS {Quote(input.VariableName)}";
        }

        private string Table(DbExpressionBinding target)
        {
            var set = ((DbScanExpression)target.Expression).Target;
            return $"{set.Schema}.{set.Table ?? set.Name} AS {Quote(target.VariableName)}";
        }

        private string OrderBy(DbSortExpression sort)
        {
            return " ORDER BY " + Join(sort.SortOrder, k => Scalar(k.Expression) + (k.Ascending ? "" : " DESC"));
        }

        private static string Join<T>(IEnumerable<T> items, Func<T, string> write)
        {
            return string.Join(", ", items.Select(write));
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }

        private static Exception Unsupported(DbExpression expression)
        {
            return new NotSupportedException(expression.ExpressionKind.ToString());
        }
    }
}
