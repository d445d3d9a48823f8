#pragma warning disable 1591

namespace SolbeNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Configuration;
	using System.Data.Common;

	/// <summary>
	/// La base de dades del taulell, la mateixa que fa servir el servei web del lloc.
	/// </summary>
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClasses1DataContext() : 
				base(Connexio(ConfigurationManager.ConnectionStrings["SolbeNex.Properties.Settings.ChikiDBConnectionString"]), mappingSource)
		{
		}
		
		// La connexió es crea amb el proveïdor que indica el providerName de la cadena.
		private static System.Data.IDbConnection Connexio(ConnectionStringSettings cadena)
		{
			DbConnection connexio = DbProviderFactories.GetFactory(cadena.ProviderName).CreateConnection();
			connexio.ConnectionString = cadena.ConnectionString;
			return connexio;
		}
		
		public Table<Tiquets> Tiquets
		{
			get
			{
				return this.GetTable<Tiquets>();
			}
		}
		
		public Table<linia_producteSet> linia_producteSets
		{
			get
			{
				return this.GetTable<linia_producteSet>();
			}
		}
		
		public Table<Productes> Productes
		{
			get
			{
				return this.GetTable<Productes>();
			}
		}
		
		public Table<Productes_Reserva> Productes_Reservas
		{
			get
			{
				return this.GetTable<Productes_Reserva>();
			}
		}
		
		public Table<Personas> Personas
		{
			get
			{
				return this.GetTable<Personas>();
			}
		}
		
		public Table<Personas_Clients> Personas_Clients
		{
			get
			{
				return this.GetTable<Personas_Clients>();
			}
		}
	}
}
#pragma warning restore 1591
