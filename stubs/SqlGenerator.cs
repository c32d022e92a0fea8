// Stand-in (see SqliteProviderFactory.cs): turns the command trees Entity Framework sends into SQLite SQL.
// Each relational node becomes one sub-SELECT whose columns are named from the node's flattened row type
// (a join's columns are named like "Extent1.Id"). Sort keys travel on as extra columns "__oN", so that
// every SELECT above a sort, the outermost too, carries its ORDER BY: SQLite keeps no order from a subquery.
// The outermost SELECT drops the columns' declared types with a unary + and names them in a TYPES prefix,
// so that Mono.Data.Sqlite reads each value as the type the model expects. Values become parameters.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqliteEntityProvider
{
    internal sealed class SqlGenerator
    {
        private static readonly Dictionary<DbExpressionKind, string> BinaryOperators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" },
            { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.GreaterThan, ">" },
            { DbExpressionKind.GreaterThanOrEquals, ">=" },
            { DbExpressionKind.LessThan, "<" },
            { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.And, "AND" },
            { DbExpressionKind.Or, "OR" },
        };

        private readonly SqliteCommand command = new SqliteCommand();
        private readonly Dictionary<string, string> groupVariables = new Dictionary<string, string>();
        private string dmlTarget;
        private int sortColumns;
        private int limits;

        // A relational node's SQL, and the columns, each with its direction (true: descending), it is ordered by.
        private sealed class Relation
        {
            internal string Sql;
            internal List<KeyValuePair<string, bool>> Order = new List<KeyValuePair<string, bool>>();
        }

        internal static SqliteCommand Generate(DbCommandTree tree)
        {
            var generator = new SqlGenerator();
            generator.command.CommandText = generator.Statement(tree);
            return generator.command;
        }

        private string Statement(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.Key));
            }
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                var relation = Relational(query.Query);
                var columns = new List<KeyValuePair<string, TypeUsage>>();
                Flatten(((CollectionType)query.Query.ResultType.EdmType).TypeUsage, "", columns);
                return TypedSelect(columns.Select(c => Tuple.Create(c.Key, c.Value, Quote("t") + "." + Quote(c.Key))),
                    "FROM (" + relation.Sql + ") AS " + Quote("t") + OrderBy("t", relation.Order));
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var table = Target(insert.Target);
                var values = insert.SetClauses.Cast<DbSetClause>().ToDictionary(s => ((DbPropertyExpression)s.Property).Property.Name, s => Scalar(s.Value));
                var sql = "INSERT INTO " + table + " (" + string.Join(", ", values.Keys.Select(Quote)) + ") VALUES (" + string.Join(", ", values.Values) + ")";
                return insert.Returning == null ? sql : sql + "; " + Returning(insert.Returning, insert.Target, table, values);
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null && update.Returning == null)
            {
                var table = Target(update.Target);
                var sets = update.SetClauses.Cast<DbSetClause>().Select(s => Scalar(s.Property) + " = " + Scalar(s.Value));
                return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Scalar(update.Predicate);
            }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                return "DELETE FROM " + Target(delete.Target) + " WHERE " + Scalar(delete.Predicate);
            }
            // Only query, insert, delete and Returning-free update trees are translated here; an
            // update whose Returning reads back store-computed columns throws.
            throw new NotSupportedException("The SQLite stand-in provider does not translate " + tree.GetType().Name + (update != null ? " with Returning." : "."));
        }

        // Reads back the generated values of a row just inserted: by the key values it was given, and by
        // last_insert_rowid() for a generated integer key (an INTEGER PRIMARY KEY column).
        private string Returning(DbExpression returning, DbExpressionBinding target, string table, Dictionary<string, string> values)
        {
            var where = new List<string>();
            foreach (var key in ((EntityTypeBase)target.VariableType.EdmType).KeyMembers)
            {
                string value;
                if (values.TryGetValue(key.Name, out value))
                {
                    where.Add(Quote(key.Name) + " = " + value);
                }
                else if (((PrimitiveType)key.TypeUsage.EdmType).PrimitiveTypeKind == PrimitiveTypeKind.Int32)
                {
                    where.Add(Quote(key.Name) + " = last_insert_rowid()");
                }
            }
            var row = (DbNewInstanceExpression)returning;
            var members = ((RowType)row.ResultType.EdmType).Properties;
            return TypedSelect(members.Select((m, i) => Tuple.Create(m.Name, m.TypeUsage, Scalar(row.Arguments[i]))),
                "FROM " + table + " WHERE " + string.Join(" AND ", where));
        }

        private static string TypedSelect(IEnumerable<Tuple<string, TypeUsage, string>> columns, string from)
        {
            var list = columns.ToList();
            var types = list.Select(c => SqliteProviderManifest.StoreTypeNames[((PrimitiveType)c.Item2.EdmType).PrimitiveTypeKind]);
            return "TYPES " + string.Join(", ", types) + "; SELECT " + string.Join(", ", list.Select(c => "+" + c.Item3 + " AS " + Quote(c.Item1))) + " " + from;
        }

        private string Target(DbExpressionBinding target)
        {
            dmlTarget = target.VariableName;
            return Quote(((DbScanExpression)target.Expression).Target.Name);
        }

        private Relation Relational(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Relation { Sql = "SELECT * FROM " + Quote(((DbScanExpression)e).Target.Name) };
                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    var input = Relational(filter.Input.Expression);
                    var name = filter.Input.VariableName;
                    return new Relation
                    {
                        Sql = "SELECT * FROM (" + input.Sql + ") AS " + Quote(name) + " WHERE " + Scalar(filter.Predicate) + OrderBy(name, input.Order),
                        Order = input.Order,
                    };
                }
                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    var input = Relational(project.Input.Expression);
                    var name = project.Input.VariableName;
                    var items = new List<string>();
                    Project(project.Projection, "", items);
                    items.AddRange(input.Order.Select(o => Quote(name) + "." + Quote(o.Key) + " AS " + Quote(o.Key)));
                    return new Relation
                    {
                        Sql = "SELECT " + string.Join(", ", items) + " FROM (" + input.Sql + ") AS " + Quote(name) + OrderBy(name, input.Order),
                        Order = input.Order,
                    };
                }
                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    return Sorted(sort.Input, sort.SortOrder, "");
                }
                case DbExpressionKind.Skip:
                {
                    var skip = (DbSkipExpression)e;
                    return Sorted(skip.Input, skip.SortOrder, " LIMIT -1 OFFSET " + Scalar(skip.Count));
                }
                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    var input = Relational(limit.Argument);
                    var name = "__l" + ++limits;
                    return new Relation
                    {
                        Sql = "SELECT * FROM (" + input.Sql + ") AS " + Quote(name) + OrderBy(name, input.Order) + " LIMIT " + Scalar(limit.Limit),
                        Order = input.Order,
                    };
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                {
                    var join = (DbJoinExpression)e;
                    var items = new List<string>();
                    foreach (var side in new[] { join.Left, join.Right })
                    {
                        var columns = new List<KeyValuePair<string, TypeUsage>>();
                        Flatten(side.VariableType, "", columns);
                        items.AddRange(columns.Select(c => Quote(side.VariableName) + "." + Quote(c.Key) + " AS " + Quote(side.VariableName + "." + c.Key)));
                    }
                    return new Relation
                    {
                        Sql = "SELECT " + string.Join(", ", items)
                            + " FROM (" + Relational(join.Left.Expression).Sql + ") AS " + Quote(join.Left.VariableName)
                            + (e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN (" : " LEFT OUTER JOIN (")
                            + Relational(join.Right.Expression).Sql + ") AS " + Quote(join.Right.VariableName)
                            + " ON " + Scalar(join.JoinCondition),
                    };
                }
                case DbExpressionKind.GroupBy:
                {
                    var group = (DbGroupByExpression)e;
                    var input = Relational(group.Input.Expression);
                    var name = group.Input.VariableName;
                    groupVariables[group.Input.GroupVariableName] = name;
                    var members = ((RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var keys = group.Keys.Select(Scalar).ToList();
                    var items = keys.Select((k, i) => k + " AS " + Quote(members[i].Name)).ToList();
                    // Each aggregate is written as its function name applied to its first argument
                    // only, and the aggregate's Distinct flag is not looked at, so a distinct
                    // aggregate comes out as a plain one.
                    items.AddRange(group.Aggregates.Select((a, i) =>
                        ((DbFunctionAggregate)a).Function.Name.ToUpperInvariant() + "(" + Scalar(a.Arguments[0]) + ") AS " + Quote(members[keys.Count + i].Name)));
                    return new Relation
                    {
                        Sql = "SELECT " + string.Join(", ", items) + " FROM (" + input.Sql + ") AS " + Quote(name)
                            + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : ""),
                    };
                }
                // Relational handles only scans, filters, projections, sorts, Skip, Limit, inner
                // and left outer joins and GroupBy; any other kind, such as set operations or
                // applies, throws.
                default:
                    throw Unsupported(e);
            }
        }

        private Relation Sorted(DbExpressionBinding input, IList<DbSortClause> keys, string tail)
        {
            var relation = Relational(input.Expression);
            var items = new List<string> { Quote(input.VariableName) + ".*" };
            var order = new List<KeyValuePair<string, bool>>();
            foreach (var key in keys)
            {
                var column = "__o" + ++sortColumns;
                items.Add(Scalar(key.Expression) + " AS " + Quote(column));
                order.Add(new KeyValuePair<string, bool>(column, !key.Ascending));
            }
            return new Relation
            {
                Sql = "SELECT " + string.Join(", ", items) + " FROM (" + relation.Sql + ") AS " + Quote(input.VariableName)
                    + " ORDER BY " + string.Join(", ", order.Select(o => Quote(o.Key) + (o.Value ? " DESC" : ""))) + tail,
                Order = order,
            };
        }

        private void Project(DbExpression projection, string name, List<string> items)
        {
            var row = projection as DbNewInstanceExpression;
            if (row != null && row.ResultType.EdmType is RowType)
            {
                var members = ((RowType)row.ResultType.EdmType).Properties;
                for (var i = 0; i < members.Count; i++)
                {
                    Project(row.Arguments[i], Child(name, members[i].Name), items);
                }
            }
            else
            {
                items.Add(Scalar(projection) + " AS " + Quote(name));
            }
        }

        private string Scalar(DbExpression e)
        {
            string op;
            if (BinaryOperators.TryGetValue(e.ExpressionKind, out op))
            {
                var binary = (DbBinaryExpression)e;
                return "(" + Scalar(binary.Left) + " " + op + " " + Scalar(binary.Right) + ")";
            }
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    return Reference(e);
                case DbExpressionKind.Constant:
                    var name = "c" + command.Parameters.Count;
                    command.Parameters.Add(new SqliteParameter(name, ((DbConstantExpression)e).Value));
                    return "@" + name;
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Case:
                    var caseExpression = (DbCaseExpression)e;
                    var whens = caseExpression.When.Select((w, i) => " WHEN " + Scalar(w) + " THEN " + Scalar(caseExpression.Then[i]));
                    return "(CASE" + string.Concat(whens) + " ELSE " + Scalar(caseExpression.Else) + " END)";
                // Scalar handles only the six comparisons, AND, OR, NOT, IS NULL, CASE,
                // properties, constants, parameters and NULL; arithmetic, function calls and any
                // other kind throw.
                default:
                    throw Unsupported(e);
            }
        }

        // A column reached from a variable through properties: "Variable"."Member.Member"; in a
        // statement that writes a table, that table's own columns go bare.
        private string Reference(DbExpression e)
        {
            var names = new List<string>();
            for (; e.ExpressionKind == DbExpressionKind.Property; e = ((DbPropertyExpression)e).Instance)
            {
                names.Insert(0, ((DbPropertyExpression)e).Property.Name);
            }
            if (e.ExpressionKind != DbExpressionKind.VariableReference)
            {
                throw Unsupported(e);
            }
            var variable = ((DbVariableReferenceExpression)e).VariableName;
            string renamed;
            if (groupVariables.TryGetValue(variable, out renamed))
            {
                variable = renamed;
            }
            var column = Quote(string.Join(".", names));
            return variable == dmlTarget ? column : Quote(variable) + "." + column;
        }

        private static void Flatten(TypeUsage type, string name, List<KeyValuePair<string, TypeUsage>> columns)
        {
            var structural = type.EdmType as StructuralType;
            if (structural == null)
            {
                columns.Add(new KeyValuePair<string, TypeUsage>(name, type));
                return;
            }
            foreach (var property in structural.Members.OfType<EdmProperty>())
            {
                Flatten(property.TypeUsage, Child(name, property.Name), columns);
            }
        }

        private static string OrderBy(string relation, List<KeyValuePair<string, bool>> order)
        {
            return order.Count == 0 ? "" : " ORDER BY " + string.Join(", ", order.Select(o => Quote(relation) + "." + Quote(o.Key) + (o.Value ? " DESC" : "")));
        }

        private static string Child(string name, string member)
        {
            return name.Length == 0 ? member : name + "." + member;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static NotSupportedException Unsupported(DbExpression e)
        {
            return new NotSupportedException("The SQLite stand-in provider does not translate " + e.ExpressionKind + " expressions.");
        }
    }
}
