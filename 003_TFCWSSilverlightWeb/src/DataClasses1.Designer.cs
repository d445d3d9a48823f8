#pragma warning disable 1591

namespace TFC_WS_Silverlight.Web
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="RaldavikDB")]
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{

	    private static MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion

		public DataClasses1DataContext() : 
				base(Connexio(global::System.Configuration.ConfigurationManager.ConnectionStrings["RaldavikDBConnectionString"]), mappingSource)
		{
			OnCreated();
		}

		// La connexió es crea amb el proveïdor que indica el providerName de la cadena.
		private static System.Data.IDbConnection Connexio(global::System.Configuration.ConnectionStringSettings cadena)
		{
			System.Data.Common.DbConnection connexio = System.Data.Common.DbProviderFactories.GetFactory(cadena.ProviderName).CreateConnection();
			connexio.ConnectionString = cadena.ConnectionString;
			return connexio;
		}

		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<linia_producteSet> linia_producteSets
		{
			get
			{
				return this.GetTable<linia_producteSet>();
			}
		}

		public System.Data.Linq.Table<Tiquet> Tiquets
		{
			get
			{
				return this.GetTable<Tiquet>();
			}
		}

		public System.Data.Linq.Table<Persona> Personas
		{
			get
			{
				return this.GetTable<Persona>();
			}
		}

		public System.Data.Linq.Table<Personas_Client> Personas_Clients
		{
			get
			{
				return this.GetTable<Personas_Client>();
			}
		}

		public System.Data.Linq.Table<Producte> Productes
		{
			get
			{
				return this.GetTable<Producte>();
			}
		}

		public System.Data.Linq.Table<Productes_Reserva> Productes_Reservas
		{
			get
			{
				return this.GetTable<Productes_Reserva>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.linia_producteSet")]
	public partial class linia_producteSet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _quantitat;
		
		private double _preu;
		
		private int _producte_id;
		
		private int _tiquet_id;
		
		private EntitySet<Tiquet> _Tiquets;
		
		private EntitySet<Producte> _Productes;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnquantitatChanging(int value);
		partial void OnquantitatChanged();
		partial void OnpreuChanging(double value);
		partial void OnpreuChanged();
		partial void Onproducte_idChanging(int value);
		partial void Onproducte_idChanged();
		partial void Ontiquet_idChanging(int value);
		partial void Ontiquet_idChanged();
		#endregion
		
		public linia_producteSet()
		{
			this._Tiquets = new EntitySet<Tiquet>(new Action<Tiquet>(this.attach_Tiquets), new Action<Tiquet>(this.detach_Tiquets));
			this._Productes = new EntitySet<Producte>(new Action<Producte>(this.attach_Productes), new Action<Producte>(this.detach_Productes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quantitat", DbType="Int NOT NULL")]
		public int quantitat
		{
			get
			{
				return this._quantitat;
			}
			set
			{
				if ((this._quantitat != value))
				{
					this.OnquantitatChanging(value);
					this.SendPropertyChanging();
					this._quantitat = value;
					this.SendPropertyChanged("quantitat");
					this.OnquantitatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preu", DbType="Float NOT NULL")]
		public double preu
		{
			get
			{
				return this._preu;
			}
			set
			{
				if ((this._preu != value))
				{
					this.OnpreuChanging(value);
					this.SendPropertyChanging();
					this._preu = value;
					this.SendPropertyChanged("preu");
					this.OnpreuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_producte_id", DbType="Int NOT NULL")]
		public int producte_id
		{
			get
			{
				return this._producte_id;
			}
			set
			{
				if ((this._producte_id != value))
				{
					this.Onproducte_idChanging(value);
					this.SendPropertyChanging();
					this._producte_id = value;
					this.SendPropertyChanged("producte_id");
					this.Onproducte_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tiquet_id", DbType="Int NOT NULL")]
		public int tiquet_id
		{
			get
			{
				return this._tiquet_id;
			}
			set
			{
				if ((this._tiquet_id != value))
				{
					this.Ontiquet_idChanging(value);
					this.SendPropertyChanging();
					this._tiquet_id = value;
					this.SendPropertyChanged("tiquet_id");
					this.Ontiquet_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="linia_producteSet_Tiquet", Storage="_Tiquets", ThisKey="tiquet_id", OtherKey="Id")]
		public EntitySet<Tiquet> Tiquets
		{
			get
			{
				return this._Tiquets;
			}
			set
			{
				this._Tiquets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="linia_producteSet_Producte", Storage="_Productes", ThisKey="producte_id", OtherKey="Id")]
		public EntitySet<Producte> Productes
		{
			get
			{
				return this._Productes;
			}
			set
			{
				this._Productes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Tiquets(Tiquet entity)
		{
			this.SendPropertyChanging();
			entity.linia_producteSet = this;
		}
		
		private void detach_Tiquets(Tiquet entity)
		{
			this.SendPropertyChanging();
			entity.linia_producteSet = null;
		}
		
		private void attach_Productes(Producte entity)
		{
			this.SendPropertyChanging();
			entity.linia_producteSet = this;
		}
		
		private void detach_Productes(Producte entity)
		{
			this.SendPropertyChanging();
			entity.linia_producteSet = null;
		}
	}
}
#pragma warning restore 1591
