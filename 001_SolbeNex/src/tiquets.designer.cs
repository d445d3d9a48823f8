#pragma warning disable 1591

namespace SolbeNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Tiquets : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private int _Estat;
		
		private System.DateTime _Data_act;
		
		private System.Nullable<int> _Client_id;
		
		private EntitySet<linia_producteSet> _linia_producteSets;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public Tiquets()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Estat")]
		public int Estat
		{
			get
			{
				return this._Estat;
			}
			set
			{
				if ((this._Estat != value))
				{
          this.SendPropertyChanging();
					this._Estat = value;
          this.SendPropertyChanged("Estat");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_act")]
		public System.DateTime Data_act
		{
			get
			{
				return this._Data_act;
			}
			set
			{
				if ((this._Data_act != value))
				{
          this.SendPropertyChanging();
					this._Data_act = value;
          this.SendPropertyChanged("Data_act");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Client_id")]
		public System.Nullable<int> Client_id
		{
			get
			{
				return this._Client_id;
			}
			set
			{
				if ((this._Client_id != value))
				{
          this.SendPropertyChanging();
					this._Client_id = value;
          this.SendPropertyChanged("Client_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tiquets_linia_producteSet", Storage="_linia_producteSets", ThisKey="Id", OtherKey="Tiquet_id")]
		public EntitySet<linia_producteSet> linia_producteSets
		{
			get
			{
				return this._linia_producteSets;
			}
			set
			{
				this._linia_producteSets.Assign(value);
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

    private void attach_linia_producteSets(linia_producteSet entity)
    {
      this.SendPropertyChanging();
      entity.Tiquets = this;
		}
    
		private void detach_linia_producteSets(linia_producteSet entity)
		{
      this.SendPropertyChanging();
      entity.Tiquets = null;
		}
		
		private void Initialize()
		{
			this._linia_producteSets = new EntitySet<linia_producteSet>(new Action<linia_producteSet>(this.attach_linia_producteSets), new Action<linia_producteSet>(this.detach_linia_producteSets));
		}
	}
}
#pragma warning restore 1591
