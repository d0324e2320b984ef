/*
 * Lists every mapped table with its rows, sorted by display name. Given a path to a file that does
 * not exist yet, it first builds the schema from DWH_Conf.sql and seeds one value.
 */
namespace DWH_Conf.Example
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq.Mapping;
	using System.IO;
	using System.Linq;
	using DWH_Conf.Stubs;

	internal static class Program
	{
		
		private static void Main(string[] args)
		{
			// True only for a path to a missing file; an existing file is only listed.
			bool nuovo = (args.Length > 0) && !File.Exists(args[0]);
			using (DWH_ConfDataContext db = (args.Length > 0) ? new DWH_ConfDataContext(new SqlServerStandIn(args[0])) : new DWH_ConfDataContext())
			{
				if (nuovo)
				{
					db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DWH_Conf.sql")));
					CFG_Parametri parametro = new CFG_Parametri { Parametro = "GiorniStorico", CFG_TipoDato = new CFG_TipoDato { TipoDato = "Intero" }, CFG_Gruppi = new CFG_Gruppi { Gruppo = "Caricamento" } };
					// Inserting the value also inserts the new parameter, data type and group that
					// it reaches through its associations.
					db.CFG_Valoris.InsertOnSubmit(new CFG_Valori { CFG_Parametri = parametro, Valore_Int = 30 });
					db.SubmitChanges();
				}
				foreach (MetaTable table in db.Mapping.GetTables().OrderBy(t => Program.DisplayName(t.RowType.Type)))
				{
					Console.WriteLine(Program.DisplayName(table.RowType.Type));
					foreach (object row in db.GetTable(table.RowType.Type))
					{
						// Association members are skipped, so only column values print, e.g.
						// Valore_Int = 30.
						Console.WriteLine("\t" + string.Join("; ", table.RowType.PersistentDataMembers.Where(m => !m.IsAssociation).Select(m => m.Name + " = " + m.MemberAccessor.GetBoxedValue(row))));
					}
				}
			}
		}
		
		private static string DisplayName(Type type)
		{
			// Every mapped row type must carry a DisplayNameAttribute, or this dereferences null.
			return ((DisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(DisplayNameAttribute))).DisplayName;
		}
	}
}
