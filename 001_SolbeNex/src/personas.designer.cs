#pragma warning disable 1591

namespace SolbeNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Personas : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private string _Nom;
		
		private string _Cognom1;
		
		private string _Cognom2;
		
		private string _Dni;
		
		private EntitySet<Productes_Reserva> _Productes_Reservas;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public Personas()
		{
			this.Initialize();
		}

    #region Definició dels objectes i controladors per als esdeveniments interns
    [global::System.Runtime.Serialization.OnDeserializingAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
    {
      this.Initialize();
    }
    #endregion
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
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
          this.SendPropertyChanging();
					this._Id = value;
          this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom")]
		public string Nom
		{
			get
			{
				return this._Nom;
			}
			set
			{
				if ((this._Nom != value))
				{
          this.SendPropertyChanging();
					this._Nom = value;
          this.SendPropertyChanged("Nom");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognom1")]
		public string Cognom1
		{
			get
			{
				return this._Cognom1;
			}
			set
			{
				if ((this._Cognom1 != value))
				{
          this.SendPropertyChanging();
					this._Cognom1 = value;
          this.SendPropertyChanged("Cognom1");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognom2")]
		public string Cognom2
		{
			get
			{
				return this._Cognom2;
			}
			set
			{
				if ((this._Cognom2 != value))
				{
          this.SendPropertyChanging();
					this._Cognom2 = value;
          this.SendPropertyChanged("Cognom2");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dni")]
		public string Dni
		{
			get
			{
				return this._Dni;
			}
			set
			{
				if ((this._Dni != value))
				{
          this.SendPropertyChanging();
					this._Dni = value;
          this.SendPropertyChanged("Dni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Productes_Reserva", Storage="_Productes_Reservas", ThisKey="Id", OtherKey="Persona_id")]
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

    private void attach_Productes_Reservas(Productes_Reserva entity)
    {
      this.SendPropertyChanging();
      entity.Personas = this;
		}
    
		private void detach_Productes_Reservas(Productes_Reserva entity)
		{
      this.SendPropertyChanging();
      entity.Personas = null;
		}
		
		private void Initialize()
		{
			this._Productes_Reservas = new EntitySet<Productes_Reserva>(new Action<Productes_Reserva>(this.attach_Productes_Reservas), new Action<Productes_Reserva>(this.detach_Productes_Reservas));
		}
	}
}
#pragma warning restore 1591
