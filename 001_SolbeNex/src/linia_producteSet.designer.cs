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
	public class linia_producteSet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private double _Preu;
		
		private int _Quantitat;
		
		private int _Tiquet_id;
		
		private int _producte_id;
		
		private EntityRef<Tiquets> _Tiquets;
		
		private EntityRef<Productes> _Productes;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public linia_producteSet()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Preu")]
		public double Preu
		{
			get
			{
				return this._Preu;
			}
			set
			{
				if ((this._Preu != value))
				{
          this.SendPropertyChanging();
					this._Preu = value;
          this.SendPropertyChanged("Preu");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantitat")]
		public int Quantitat
		{
			get
			{
				return this._Quantitat;
			}
			set
			{
				if ((this._Quantitat != value))
				{
          this.SendPropertyChanging();
					this._Quantitat = value;
          this.SendPropertyChanged("Quantitat");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiquet_id")]
		public int Tiquet_id
		{
			get
			{
				return this._Tiquet_id;
			}
			set
			{
				if ((this._Tiquet_id != value))
				{
					if (this._Tiquets.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
          this.SendPropertyChanging();
					this._Tiquet_id = value;
          this.SendPropertyChanged("Tiquet_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_producte_id")]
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
					if (this._Productes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
          this.SendPropertyChanging();
					this._producte_id = value;
          this.SendPropertyChanged("producte_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tiquets_linia_producteSet", Storage="_Tiquets", ThisKey="Tiquet_id", OtherKey="Id", IsForeignKey=true)]
		public Tiquets Tiquets
		{
			get
			{
				return this._Tiquets.Entity;
			}
			set
			{
				Tiquets previousValue = this._Tiquets.Entity;
				if (((previousValue != value) 
							|| (this._Tiquets.HasLoadedOrAssignedValue == false)))
				{
          this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tiquets.Entity = null;
						previousValue.linia_producteSets.Remove(this);
					}
					this._Tiquets.Entity = value;
					if ((value != null))
					{
						value.linia_producteSets.Add(this);
						this._Tiquet_id = value.Id;
					}
					else
					{
						this._Tiquet_id = default(int);
					}
          this.SendPropertyChanged("Tiquets");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Productes_linia_producteSet", Storage="_Productes", ThisKey="producte_id", OtherKey="Id", IsForeignKey=true)]
		public Productes Productes
		{
			get
			{
				return this._Productes.Entity;
			}
			set
			{
				Productes previousValue = this._Productes.Entity;
				if (((previousValue != value) 
							|| (this._Productes.HasLoadedOrAssignedValue == false)))
				{
          this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Productes.Entity = null;
						previousValue.linia_producteSets.Remove(this);
					}
					this._Productes.Entity = value;
					if ((value != null))
					{
						value.linia_producteSets.Add(this);
						this._producte_id = value.Id;
					}
					else
					{
						this._producte_id = default(int);
					}
          this.SendPropertyChanged("Productes");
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
			this._Tiquets = default(EntityRef<Tiquets>);
			this._Productes = default(EntityRef<Productes>);
		}
	}
}
#pragma warning restore 1591
