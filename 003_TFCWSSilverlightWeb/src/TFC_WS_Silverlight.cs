/*
 * Maps four database tables (tickets, people, client logins and products) to LINQ to SQL entity
 * objects that report every edit through INotifyPropertyChanging and INotifyPropertyChanged. Each
 * column setter skips equal values, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name. This lets a change tracker capture the old state before
 * any write. Association setters keep both ends of a relationship in step: they detach from the
 * old parent, attach to the new one and copy its key. Persona's collection callbacks set the
 * child's reference back, and re-entrant calls stop because the reference is already set.
 */
namespace TFC_WS_Silverlight.Web
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tiquets")]
	public class Tiquet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is reused for every changing notification in the class, so no
		/// allocation happens per set. Its property name is empty, so listeners are not told which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is the primary key, and it also mirrors linia_producteSet.tiquet_id whenever that
		/// reference is assigned.
		/// </summary>
		private int _Id;
		
		private System.Nullable<int> _Client_Id;
		
		private string _codi_tiquet;
		
		private int _estat;
		
		private System.DateTime _data_act;
		
		/// <summary>
		/// The default EntityRef holds no entity, and HasLoadedOrAssignedValue stays false until
		/// the reference is loaded or assigned.
		/// </summary>
		private EntityRef<linia_producteSet> _linia_producteSet;
		
		private EntityRef<Persona> _Persona;
		
		public Tiquet()
		{
			this._linia_producteSet = default(EntityRef<linia_producteSet>);
			this._Persona = default(EntityRef<Persona>);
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
				// Assigning the current value returns early, so it raises no events and does not
				// reach the foreign-key check.
				if ((this._Id != value))
				{
					// Id also serves as the key matched to linia_producteSet, so changing it while
					// that reference is held would let key and reference disagree. Change it by
					// assigning linia_producteSet instead.
					if (this._linia_producteSet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Client_Id", DbType="Int")]
		public System.Nullable<int> Client_Id
		{
			get
			{
				return this._Client_Id;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, while null against 5 counts as a
				// change.
				if ((this._Client_Id != value))
				{
					// Client_Id is the key of the Persona reference and cannot be changed directly
					// once that reference is loaded or assigned.
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Client_Id = value;
					this.SendPropertyChanged("Client_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codi_tiquet", DbType="NVarChar(4000)")]
		public string codi_tiquet
		{
			get
			{
				return this._codi_tiquet;
			}
			set
			{
				if ((this._codi_tiquet != value))
				{
					this.SendPropertyChanging();
					this._codi_tiquet = value;
					this.SendPropertyChanged("codi_tiquet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_estat", DbType="Int NOT NULL")]
		public int estat
		{
			get
			{
				return this._estat;
			}
			set
			{
				if ((this._estat != value))
				{
					this.SendPropertyChanging();
					this._estat = value;
					this.SendPropertyChanged("estat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_act", DbType="DateTime NOT NULL")]
		public System.DateTime data_act
		{
			get
			{
				return this._data_act;
			}
			set
			{
				if ((this._data_act != value))
				{
					this.SendPropertyChanging();
					this._data_act = value;
					this.SendPropertyChanged("data_act");
				}
			}
		}
		
		/// <summary>
		/// Joins this ticket's Id to linia_producteSet.tiquet_id, and this side holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="linia_producteSet_Tiquet", Storage="_linia_producteSet", ThisKey="Id", OtherKey="tiquet_id", IsForeignKey=true)]
		public linia_producteSet linia_producteSet
		{
			get
			{
				return this._linia_producteSet.Entity;
			}
			set
			{
				linia_producteSet previousValue = this._linia_producteSet.Entity;
				// The second test lets the first assignment run even when both values are null.
				// For example, assigning null to a fresh Tiquet still marks the reference as
				// assigned and sets _Id to 0.
				if (((previousValue != value) 
							|| (this._linia_producteSet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is told. Any
						// call back into this setter then finds it empty and does nothing.
						this._linia_producteSet.Entity = null;
						previousValue.Tiquets.Remove(this);
					}
					this._linia_producteSet.Entity = value;
					if ((value != null))
					{
						value.Tiquets.Add(this);
						// The key is written to the field directly. Going through the Id setter
						// would throw now that the reference is assigned, and would raise extra
						// events.
						this._Id = value.tiquet_id;
					}
					else
					{
						// Detaching resets the key to 0, which is the int default.
						this._Id = default(int);
					}
					this.SendPropertyChanged("linia_producteSet");
				}
			}
		}
		
		/// <summary>
		/// Joins Client_Id to Persona.Id, and this side holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Tiquet", Storage="_Persona", ThisKey="Client_Id", OtherKey="Id", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Trace: Remove on Persona.Tiquets runs detach_Tiquets, which assigns null
						// back here. previousValue is already null and the reference counts as
						// assigned, so the nested call stops.
						this._Persona.Entity = null;
						previousValue.Tiquets.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						// Add runs Persona.attach_Tiquets, which assigns this same Persona back.
						// previousValue now equals value, so the nested call is a no-op.
						value.Tiquets.Add(this);
						this._Client_Id = value.Id;
					}
					else
					{
						// Detaching clears the key to null rather than 0, because the column is
						// nullable.
						this._Client_Id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Persona");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing a field, so listeners see the object in its old
		/// state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is allocated
		/// on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Personas")]
	public class Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _nom;
		
		private string _cognom2;
		
		private string _cognom1;
		
		private string _dni;
		
		private string _adreça;
		
		private string _provincia;
		
		private string _telefon1;
		
		private string _telefon2;
		
		private string _reserva_id;
		
		/// <summary>
		/// This collection holds the tickets whose Client_Id equals this Id, and changes to it flow
		/// through attach_Tiquets and detach_Tiquets.
		/// </summary>
		private EntitySet<Tiquet> _Tiquets;
		
		private EntityRef<Personas_Client> _Personas_Clients;
		
		private EntitySet<Productes_Reserva> _Productes_Reservas;
		
		public Persona()
		{
			// Wiring the callbacks means that adding to or removing from either collection also
			// sets or clears the child's Persona reference.
			this._Tiquets = new EntitySet<Tiquet>(new Action<Tiquet>(this.attach_Tiquets), new Action<Tiquet>(this.detach_Tiquets));
			this._Personas_Clients = default(EntityRef<Personas_Client>);
			this._Productes_Reservas = new EntitySet<Productes_Reserva>(new Action<Productes_Reserva>(this.attach_Productes_Reservas), new Action<Productes_Reserva>(this.detach_Productes_Reservas));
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
				// There is no foreign-key guard because this Id is the referenced side. Changing
				// it does not update copies already held in Tiquet.Client_Id or
				// Personas_Client.Codi.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nom", DbType="NVarChar(4000)")]
		public string nom
		{
			get
			{
				return this._nom;
			}
			set
			{
				if ((this._nom != value))
				{
					this.SendPropertyChanging();
					this._nom = value;
					this.SendPropertyChanged("nom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom2", DbType="NVarChar(4000)")]
		public string cognom2
		{
			get
			{
				return this._cognom2;
			}
			set
			{
				if ((this._cognom2 != value))
				{
					this.SendPropertyChanging();
					this._cognom2 = value;
					this.SendPropertyChanged("cognom2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom1", DbType="NVarChar(4000)")]
		public string cognom1
		{
			get
			{
				return this._cognom1;
			}
			set
			{
				if ((this._cognom1 != value))
				{
					this.SendPropertyChanging();
					this._cognom1 = value;
					this.SendPropertyChanged("cognom1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dni", DbType="NVarChar(4000)")]
		public string dni
		{
			get
			{
				return this._dni;
			}
			set
			{
				if ((this._dni != value))
				{
					this.SendPropertyChanging();
					this._dni = value;
					this.SendPropertyChanged("dni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adreça", DbType="NVarChar(4000)")]
		public string adreça
		{
			get
			{
				return this._adreça;
			}
			set
			{
				if ((this._adreça != value))
				{
					this.SendPropertyChanging();
					this._adreça = value;
					this.SendPropertyChanged("adreça");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_provincia", DbType="NVarChar(4000)")]
		public string provincia
		{
			get
			{
				return this._provincia;
			}
			set
			{
				if ((this._provincia != value))
				{
					this.SendPropertyChanging();
					this._provincia = value;
					this.SendPropertyChanged("provincia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telefon1", DbType="NVarChar(4000)")]
		public string telefon1
		{
			get
			{
				return this._telefon1;
			}
			set
			{
				if ((this._telefon1 != value))
				{
					this.SendPropertyChanging();
					this._telefon1 = value;
					this.SendPropertyChanged("telefon1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telefon2", DbType="NVarChar(4000)")]
		public string telefon2
		{
			get
			{
				return this._telefon2;
			}
			set
			{
				if ((this._telefon2 != value))
				{
					this.SendPropertyChanging();
					this._telefon2 = value;
					this.SendPropertyChanged("telefon2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reserva_id", DbType="NVarChar(4000)")]
		public string reserva_id
		{
			get
			{
				return this._reserva_id;
			}
			set
			{
				if ((this._reserva_id != value))
				{
					this.SendPropertyChanging();
					this._reserva_id = value;
					this.SendPropertyChanged("reserva_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Tiquet", Storage="_Tiquets", ThisKey="Id", OtherKey="Client_Id")]
		public EntitySet<Tiquet> Tiquets
		{
			get
			{
				return this._Tiquets;
			}
			set
			{
				// Assign replaces the collection's contents with the given items, and the attach
				// and detach callbacks run for the entities added and removed.
				this._Tiquets.Assign(value);
			}
		}
		
		/// <summary>
		/// This is a one-to-one link in which the key lives on the other side, because
		/// Personas_Client.Codi equals this Id. For that reason the setter below copies no key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Personas_Client", Storage="_Personas_Clients", ThisKey="Id", OtherKey="Codi", IsUnique=true, IsForeignKey=false)]
		public Personas_Client Personas_Clients
		{
			get
			{
				return this._Personas_Clients.Entity;
			}
			set
			{
				Personas_Client previousValue = this._Personas_Clients.Entity;
				if (((previousValue != value) 
							|| (this._Personas_Clients.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Personas_Clients.Entity = null;
						// Trace: Personas_Client.Persona clears its own reference, then assigns
						// null back here. Since _Personas_Clients is already empty, the nested
						// call stops, and the old client's Codi becomes 0.
						previousValue.Persona = null;
					}
					this._Personas_Clients.Entity = value;
					if ((value != null))
					{
						// The other side's setter copies this Id into the client's Codi and
						// assigns this back here, which is a no-op because the reference already
						// matches.
						value.Persona = this;
					}
					this.SendPropertyChanged("Personas_Clients");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Productes_Reserva", Storage="_Productes_Reservas", ThisKey="Id", OtherKey="persona_id")]
		public EntitySet<Productes_Reserva> Productes_Reservas
		{
			get
			{
				return this._Productes_Reservas;
			}
			set
			{
				this._Productes_Reservas.Assign(value);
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
		
		/// <summary>
		/// This fires changing on the parent first, then sets the child's reference. That copies
		/// this Id into the ticket's Client_Id.
		/// </summary>
		private void attach_Tiquets(Tiquet entity)
		{
			this.SendPropertyChanging();
			entity.Persona = this;
		}
		
		/// <summary>
		/// Clearing the child's reference also resets its Client_Id to null through the Tiquet
		/// setter.
		/// </summary>
		private void detach_Tiquets(Tiquet entity)
		{
			this.SendPropertyChanging();
			entity.Persona = null;
		}
		
		/// <summary>
		/// Called by the Productes_Reservas collection on add, this points the added entity's
		/// Persona at this object.
		/// </summary>
		private void attach_Productes_Reservas(Productes_Reserva entity)
		{
			this.SendPropertyChanging();
			entity.Persona = this;
		}
		
		private void detach_Productes_Reservas(Productes_Reserva entity)
		{
			this.SendPropertyChanging();
			entity.Persona = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Personas_Client")]
	public class Personas_Client : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is both the primary key and the key of the Persona reference. Each row therefore
		/// matches at most one Persona, by Id.
		/// </summary>
		private int _Codi;
		
		private string _mail;
		
		private string _password;
		
		private EntityRef<Persona> _Persona;
		
		public Personas_Client()
		{
			this._Persona = default(EntityRef<Persona>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codi", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Codi
		{
			get
			{
				return this._Codi;
			}
			set
			{
				if ((this._Codi != value))
				{
					// After a Persona is attached, Codi can only change by assigning Persona.
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Codi = value;
					this.SendPropertyChanged("Codi");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares the column non-nullable, but the setter itself still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mail", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string mail
		{
			get
			{
				return this._mail;
			}
			set
			{
				if ((this._mail != value))
				{
					this.SendPropertyChanging();
					this._mail = value;
					this.SendPropertyChanged("mail");
				}
			}
		}
		
		/// <summary>
		/// Declared non-nullable in the mapping, like mail, though the setter does not check for
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string password
		{
			get
			{
				return this._password;
			}
			set
			{
				if ((this._password != value))
				{
					this.SendPropertyChanging();
					this._password = value;
					this.SendPropertyChanged("password");
				}
			}
		}
		
		/// <summary>
		/// Joins Codi to Persona.Id, and this side holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Personas_Client", Storage="_Persona", ThisKey="Codi", OtherKey="Id", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Persona.Entity = null;
						// Trace: this assigns null to the old Persona's Personas_Clients. That
						// setter finds previousValue is this object and assigns null back here,
						// but _Persona is already cleared, so the nested call ends.
						previousValue.Personas_Clients = null;
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Personas_Clients = this;
						// Copying the Id keeps the primary key equal to the linked Persona. For
						// example, linking a Persona with Id 7 sets Codi to 7.
						this._Codi = value.Id;
					}
					else
					{
						// Unlinking resets Codi to 0, so a later save carries that key unless a
						// new Persona is linked first.
						this._Codi = default(int);
					}
					this.SendPropertyChanged("Persona");
				}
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Productes")]
	public class Producte : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _descripcio;
		
		/// <summary>
		/// This holds a double-precision price, matching the SQL Float column.
		/// </summary>
		private double _preu;
		
		private string _nom;
		
		private EntityRef<linia_producteSet> _linia_producteSet;
		
		public Producte()
		{
			this._linia_producteSet = default(EntityRef<linia_producteSet>);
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
				// Id is also the key matched to linia_producteSet.producte_id, so it is locked
				// once that reference is loaded or assigned.
				if ((this._Id != value))
				{
					if (this._linia_producteSet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcio", DbType="NVarChar(4000)")]
		public string descripcio
		{
			get
			{
				return this._descripcio;
			}
			set
			{
				if ((this._descripcio != value))
				{
					this.SendPropertyChanging();
					this._descripcio = value;
					this.SendPropertyChanged("descripcio");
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
					this.SendPropertyChanging();
					this._preu = value;
					this.SendPropertyChanged("preu");
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 16-character limit declared for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nom", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string nom
		{
			get
			{
				return this._nom;
			}
			set
			{
				if ((this._nom != value))
				{
					this.SendPropertyChanging();
					this._nom = value;
					this.SendPropertyChanged("nom");
				}
			}
		}
		
		/// <summary>
		/// Joins this product's Id to linia_producteSet.producte_id, and this side holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="linia_producteSet_Producte", Storage="_linia_producteSet", ThisKey="Id", OtherKey="producte_id", IsForeignKey=true)]
		public linia_producteSet linia_producteSet
		{
			get
			{
				return this._linia_producteSet.Entity;
			}
			set
			{
				linia_producteSet previousValue = this._linia_producteSet.Entity;
				if (((previousValue != value) 
							|| (this._linia_producteSet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._linia_producteSet.Entity = null;
						// The reference is cleared before removal, so any call back into this
						// setter finds it empty and stops.
						previousValue.Productes.Remove(this);
					}
					this._linia_producteSet.Entity = value;
					if ((value != null))
					{
						value.Productes.Add(this);
						// The primary key takes the linked row's producte_id. For example, linking
						// to a row with producte_id 12 gives this product Id 12.
						this._Id = value.producte_id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("linia_producteSet");
				}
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
	}
}
#pragma warning restore 1591
