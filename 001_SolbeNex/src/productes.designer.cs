#pragma warning disable 1591

namespace SolbeNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Productes : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private string _Descripcio;
		
		private double _Preu;
		
		private string _Nom;
		
		private EntitySet<linia_producteSet> _linia_productes;
		
		private bool serializing;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public Productes()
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

    [global::System.Runtime.Serialization.OnSerializingAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
    {
      this.serializing = true;
    }
        
    [global::System.Runtime.Serialization.OnSerializedAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
    {
      this.serializing = false;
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcio", CanBeNull=false)]
		public string Descripcio
		{
			get
			{
				return this._Descripcio;
			}
			set
			{
				if ((this._Descripcio != value))
				{
          this.SendPropertyChanging();
					this._Descripcio = value;
          this.SendPropertyChanged("Descripcio");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom", CanBeNull=false)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Productes_linia_producteSet", Storage="_linia_productes", ThisKey="Id", OtherKey="producte_id")]
		public EntitySet<linia_producteSet> linia_producteSets
		{
			get
			{
				if ((this.serializing 
							&& (this._linia_productes.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._linia_productes;
			}
			set
			{
				this._linia_productes.Assign(value);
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

    private void attach_linia_productes(linia_producteSet entity)
    {
      this.SendPropertyChanging();
      entity.Productes = this;
		}
    
		private void detach_linia_productes(linia_producteSet entity)
		{
      this.SendPropertyChanging();
      entity.Productes = null;
		}
		
		private void Initialize()
		{
			this._linia_productes = new EntitySet<linia_producteSet>(new Action<linia_producteSet>(this.attach_linia_productes), new Action<linia_producteSet>(this.detach_linia_productes));
		}
	}
}
