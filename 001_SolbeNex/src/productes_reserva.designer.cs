#pragma warning disable 1591

namespace SolbeNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Productes_Reserva : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private int _Persona_id;
		
		private int _Num_nens;
		
		private System.DateTime _data;
		
		private int _Hora_ini;
		
		private int _Hora_fi;
		
		private int _Hores;
		
		private EntityRef<Personas> _Personas;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public Productes_Reserva()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona_id")]
		public int Persona_id
		{
			get
			{
				return this._Persona_id;
			}
			set
			{
				if ((this._Persona_id != value))
				{
					if (this._Personas.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
          this.SendPropertyChanging();
					this._Persona_id = value;
          this.SendPropertyChanged("Persona_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num_nens")]
		public int Num_nens
		{
			get
			{
				return this._Num_nens;
			}
			set
			{
				if ((this._Num_nens != value))
				{
          this.SendPropertyChanging();
					this._Num_nens = value;
          this.SendPropertyChanged("Num_nens");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data")]
		public System.DateTime data
		{
			get
			{
				return this._data;
			}
			set
			{
				if ((this._data != value))
				{
          this.SendPropertyChanging();
					this._data = value;
          this.SendPropertyChanged("data");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_ini")]
		public int Hora_ini
		{
			get
			{
				return this._Hora_ini;
			}
			set
			{
				if ((this._Hora_ini != value))
				{
          this.SendPropertyChanging();
					this._Hora_ini = value;
          this.SendPropertyChanged("Hora_ini");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_fi")]
		public int Hora_fi
		{
			get
			{
				return this._Hora_fi;
			}
			set
			{
				if ((this._Hora_fi != value))
				{
          this.SendPropertyChanging();
					this._Hora_fi = value;
          this.SendPropertyChanged("Hora_fi");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hores")]
		public int Hores
		{
			get
			{
				return this._Hores;
			}
			set
			{
				if ((this._Hores != value))
				{
          this.SendPropertyChanging();
					this._Hores = value;
          this.SendPropertyChanged("Hores");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Productes_Reserva", Storage="_Personas", ThisKey="Persona_id", OtherKey="Id", IsForeignKey=true)]
		public Personas Personas
		{
			get
			{
				return this._Personas.Entity;
			}
			set
			{
				Personas previousValue = this._Personas.Entity;
				if (((previousValue != value) 
							|| (this._Personas.HasLoadedOrAssignedValue == false)))
				{
          this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Personas.Entity = null;
						previousValue.Productes_Reservas.Remove(this);
					}
					this._Personas.Entity = value;
					if ((value != null))
					{
						value.Productes_Reservas.Add(this);
						this._Persona_id = value.Id;
					}
					else
					{
						this._Persona_id = default(int);
					}
          this.SendPropertyChanged("Personas");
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
		
		private void Initialize()
		{
			this._Personas = default(EntityRef<Personas>);
		}
	}
}
#pragma warning restore 1591
