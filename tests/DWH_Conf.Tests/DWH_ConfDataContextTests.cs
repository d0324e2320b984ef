/*
 * Exercises the data context against a fresh SQLite file per test. The constructor creates a
 * uniquely named temporary file and loads DWH_Conf.sql into it, and Dispose deletes the file. Each
 * step opens a new context through Open, so reads come from the database rather than from objects
 * the previous context was tracking. The tests cover inserts, updates and deletes, association
 * handling, value columns, change notification, and the database rejecting deletes and duplicate
 * rows.
 */
namespace DWH_Conf.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.SqlClient;
	using System.IO;
	using System.Linq;
	using DWH_Conf.Stubs;
	using Xunit;

	public class DWH_ConfDataContextTests : IDisposable
	{
		
		private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
		
		public DWH_ConfDataContextTests()
		{
			using (DWH_ConfDataContext db = this.Open())
			{
				db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DWH_Conf.sql")));
			}
		}
		
		public void Dispose()
		{
			File.Delete(this.path);
		}
		
		private DWH_ConfDataContext Open()
		{
			return new DWH_ConfDataContext(new SqlServerStandIn(this.path));
		}
		
		[Fact]
		public void OpensTheDatabaseNamedInTheConfig()
		{
			// Only the connection object and its string are checked; nothing is queried, so no
			// server is needed.
			using (DWH_ConfDataContext db = new DWH_ConfDataContext())
			{
				Assert.IsType<SqlConnection>(db.Connection);
				Assert.Equal("Data Source=localhost;Initial Catalog=DWH_Conf;Integrated Security=True", db.Connection.ConnectionString);
			}
		}
		
		[Fact]
		public void KeepsDataTypes()
		{
			using (DWH_ConfDataContext db = this.Open())
			{
				db.CFG_TipoDatos.InsertOnSubmit(new CFG_TipoDato { TipoDato = "Intero" });
				db.CFG_TipoDatos.InsertOnSubmit(new CFG_TipoDato { TipoDato = "Testo" });
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				// Relies on the two inserts above getting keys 1 and 2, which holds because each
				// test starts from an empty database.
				db.CFG_TipoDatos.Single(t => t.ID_TipoDato == 1).TipoDato = "Numero";
				db.CFG_TipoDatos.DeleteOnSubmit(db.CFG_TipoDatos.Single(t => t.ID_TipoDato == 2));
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				Assert.Equal(new[] { "Numero" }, db.CFG_TipoDatos.Select(t => t.TipoDato));
			}
		}
		
		[Fact]
		public void KeepsGroupsWithTheirParameters()
		{
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_Gruppi gruppo = new CFG_Gruppi { Gruppo = "Caricamento" };
				// Parameters added to the group's collection are inserted with the group and take
				// its key, without their own InsertOnSubmit.
				gruppo.CFG_Parametris.Add(new CFG_Parametri { Parametro = "Giorni" });
				gruppo.CFG_Parametris.Add(new CFG_Parametri { Parametro = "Cartella" });
				db.CFG_Gruppis.InsertOnSubmit(gruppo);
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_Gruppi gruppo = db.CFG_Gruppis.Single();
				Assert.Equal(new[] { "Cartella", "Giorni" }, gruppo.CFG_Parametris.Select(p => p.Parametro).OrderBy(p => p));
				db.CFG_Gruppis.DeleteOnSubmit(gruppo);
				// The group still has parameters, so the database's foreign-key check rejects the
				// delete.
				Assert.ThrowsAny<DbException>(() => db.SubmitChanges());
			}
		}
		
		[Fact]
		public void MovesAParameterToAnotherGroup()
		{
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_TipoDato tipo = new CFG_TipoDato { TipoDato = "Intero" };
				// The data type and the old group are inserted along with the parameter through
				// its associations.
				db.CFG_Parametris.InsertOnSubmit(new CFG_Parametri { Parametro = "Giorni", CFG_TipoDato = tipo, CFG_Gruppi = new CFG_Gruppi { Gruppo = "Vecchio" } });
				db.CFG_Gruppis.InsertOnSubmit(new CFG_Gruppi { Gruppo = "Nuovo" });
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_Parametri parametro = db.CFG_Parametris.Single();
				CFG_Gruppi vecchio = parametro.CFG_Gruppi;
				CFG_Gruppi nuovo = db.CFG_Gruppis.Single(g => g.Gruppo == "Nuovo");
				// Assigning the association moves the parameter between both groups' collections
				// in memory, before any submit.
				parametro.CFG_Gruppi = nuovo;
				Assert.Empty(vecchio.CFG_Parametris);
				Assert.Same(parametro, nuovo.CFG_Parametris.Single());
				// Once the association is loaded, the key column can't be set directly, and LINQ
				// to SQL throws instead.
				Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => parametro.ID_Gruppo = vecchio.ID_Gruppo);
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_Parametri parametro = db.CFG_Parametris.Single();
				Assert.Equal("Nuovo", parametro.CFG_Gruppi.Gruppo);
				Assert.Equal("Intero", parametro.CFG_TipoDato.TipoDato);
			}
		}
		
		[Fact]
		public void KeepsAParameterValueInTheColumnOfItsType()
		{
			DateTime data = new DateTime(2026, 12, 13, 10, 20, 30);
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_Parametri parametro = new CFG_Parametri { Parametro = "Soglia" };
				db.CFG_Valoris.InsertOnSubmit(new CFG_Valori { CFG_Parametri = parametro, Valore_Int = 7, Valore_Decimal = 12.34567891m, Valore_Date = data, Valore_Varchar = "sette" });
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				CFG_Valori valore = db.CFG_Valoris.Single();
				Assert.Equal(new object[] { 7, 12.34567891m, data, "sette", "Soglia" }, new object[] { valore.Valore_Int, valore.Valore_Decimal, valore.Valore_Date, valore.Valore_Varchar, valore.CFG_Parametri.Parametro });
				// The smallest eighth-place fraction must survive the round trip exactly.
				valore.Valore_Decimal = 0.00000001m;
				db.SubmitChanges();
			}
			using (DWH_ConfDataContext db = this.Open())
			{
				Assert.Equal(0.00000001m, db.CFG_Valoris.Select(v => v.Valore_Decimal).Single());
				// A second value row for the same parameter is expected to be rejected by the
				// database.
				db.CFG_Valoris.InsertOnSubmit(new CFG_Valori { ID_Parametro = db.CFG_Parametris.Single().ID_Parametro, Valore_Int = 8 });
				Assert.ThrowsAny<DbException>(() => db.SubmitChanges());
			}
		}
		
		[Fact]
		public void NotifiesAChangedValue()
		{
			CFG_Parametri parametro = new CFG_Parametri { Parametro = "Giorni" };
			List<string> eventi = new List<string>();
			parametro.PropertyChanging += (sender, e) => eventi.Add("PropertyChanging");
			parametro.PropertyChanged += (sender, e) => eventi.Add(e.PropertyName);
			// Assigning the current value raises no event. Only the real change to Mesi raises
			// PropertyChanging and then PropertyChanged naming Parametro.
			parametro.Parametro = "Giorni";
			parametro.Parametro = "Mesi";
			Assert.Equal(new[] { "PropertyChanging", "Parametro" }, eventi);
		}
	}
}
