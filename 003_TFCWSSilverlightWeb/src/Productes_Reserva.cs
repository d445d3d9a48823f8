/*
 * Maps rows of the dbo.Productes_Reserva table to objects for LINQ to SQL, with one property per
 * column and a foreign-key link to a Persona. Each column setter raises PropertyChanging before
 * storing a new value and PropertyChanged after, and does nothing when the value is unchanged, so
 * the data context can track edits. The persona_id column and the Persona reference are kept in
 * step: assigning a Persona rewrites persona_id and moves this row between Persona collections,
 * while persona_id cannot be set directly once a Persona is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Productes_Reserva")]
	public class Productes_Reserva : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared empty-name argument is reused for every PropertyChanging event, so listeners
		/// learn only that something will change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _num_nens;
		private int _hores;
		private System.DateTime _data;
		private int _hora_ini;
		private int _hora_fi;
		private int _Id;
		private int _persona_id;
		/// <summary>
		/// Reference to the owning Persona, loaded or assigned; its key is mirrored in _persona_id.
		/// </summary>
		private EntityRef<Persona> _Persona;

		public Productes_Reserva()
		{
			this._Persona = default(EntityRef<Persona>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_num_nens", DbType="Int NOT NULL")]
		public int num_nens
		{
			get
			{
				return this._num_nens;
			}
			set
			{
				if ((this._num_nens != value))
				{
					this.SendPropertyChanging();
					this._num_nens = value;
					this.SendPropertyChanged("num_nens");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hores", DbType="Int NOT NULL")]
		public int hores
		{
			get
			{
				return this._hores;
			}
			set
			{
				if ((this._hores != value))
				{
					this.SendPropertyChanging();
					this._hores = value;
					this.SendPropertyChanged("hores");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hora_ini", DbType="Int NOT NULL")]
		public int hora_ini
		{
			get
			{
				return this._hora_ini;
			}
			set
			{
				if ((this._hora_ini != value))
				{
					this.SendPropertyChanging();
					this._hora_ini = value;
					this.SendPropertyChanged("hora_ini");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hora_fi", DbType="Int NOT NULL")]
		public int hora_fi
		{
			get
			{
				return this._hora_fi;
			}
			set
			{
				if ((this._hora_fi != value))
				{
					this.SendPropertyChanging();
					this._hora_fi = value;
					this.SendPropertyChanged("hora_fi");
				}
			}
		}
		
		/// <summary>
		/// Primary key column, so LINQ to SQL identifies the row by this value.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_persona_id", DbType="Int NOT NULL")]
		public int persona_id
		{
			get
			{
				return this._persona_id;
			}
			set
			{
				if ((this._persona_id != value))
				{
					// Once the reference holds an entity the key must follow it, so changing the
					// raw id here throws rather than letting the two disagree.
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._persona_id = value;
					this.SendPropertyChanged("persona_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Productes_Reserva", Storage="_Persona", ThisKey="persona_id", OtherKey="Id", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				// Also runs when the reference was never loaded or assigned, so even a first
				// assignment equal to the current entity is recorded.
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detach from the old owner: clear the reference, then remove this row
						// from that Persona's Productes_Reservas collection.
						this._Persona.Entity = null;
						previousValue.Productes_Reservas.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Productes_Reservas.Add(this);
						// The key is written to the field, not through the persona_id setter,
						// which would throw now that the reference has a value; assigning a
						// Persona with Id 7 leaves persona_id at 7.
						this._persona_id = value.Id;
					}
					else
					{
						// A null owner resets the key to 0.
						this._persona_id = default(int);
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
				// The null check skips raising the event when no handler is attached, since
				// invoking a null delegate would throw.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this one carries the property name, so listeners know
				// which value changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
