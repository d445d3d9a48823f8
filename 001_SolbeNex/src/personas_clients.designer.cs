#pragma warning disable 1591

namespace SolbeNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="Personas_Client")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Personas_Clients : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Codi;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codi", IsPrimaryKey=true)]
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
          this.SendPropertyChanging();
					this._Codi = value;
          this.SendPropertyChanged("Codi");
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
