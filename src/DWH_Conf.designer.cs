#pragma warning disable 1591

namespace DWH_Conf
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DWH_Conf")]
	public partial class DWH_ConfDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DWH_ConfDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["DWH_ConfConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DWH_ConfDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DWH_ConfDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DWH_ConfDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DWH_ConfDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<CFG_Gruppi> CFG_Gruppis
		{
			get
			{
				return this.GetTable<CFG_Gruppi>();
			}
		}

		public System.Data.Linq.Table<CFG_Parametri> CFG_Parametris
		{
			get
			{
				return this.GetTable<CFG_Parametri>();
			}
		}

		public System.Data.Linq.Table<CFG_TipoDato> CFG_TipoDatos
		{
			get
			{
				return this.GetTable<CFG_TipoDato>();
			}
		}

		public System.Data.Linq.Table<CFG_Valori> CFG_Valoris
		{
			get
			{
				return this.GetTable<CFG_Valori>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFG_Gruppi")]
    [DisplayName("02.Gruppi di Parametri")]
	public partial class CFG_Gruppi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_Gruppo;
		
		private string _Gruppo;
		
		private EntitySet<CFG_Parametri> _CFG_Parametris;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnID_GruppoChanging(int value);
		partial void OnID_GruppoChanged();
		partial void OnGruppoChanging(string value);
		partial void OnGruppoChanged();
		#endregion
		
		public CFG_Gruppi()
		{
			this._CFG_Parametris = new EntitySet<CFG_Parametri>(new Action<CFG_Parametri>(this.attach_CFG_Parametris), new Action<CFG_Parametri>(this.detach_CFG_Parametris));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Gruppo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_Gruppo
		{
			get
			{
				return this._ID_Gruppo;
			}
			set
			{
				if ((this._ID_Gruppo != value))
				{
					this.OnID_GruppoChanging(value);
					this.SendPropertyChanging();
					this._ID_Gruppo = value;
					this.SendPropertyChanged("ID_Gruppo");
					this.OnID_GruppoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gruppo", DbType="VarChar(50)")]
		public string Gruppo
		{
			get
			{
				return this._Gruppo;
			}
			set
			{
				if ((this._Gruppo != value))
				{
					this.OnGruppoChanging(value);
					this.SendPropertyChanging();
					this._Gruppo = value;
					this.SendPropertyChanged("Gruppo");
					this.OnGruppoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CFG_Gruppi_CFG_Parametri", Storage="_CFG_Parametris", ThisKey="ID_Gruppo", OtherKey="ID_Gruppo")]
        [DisplayName("Parametri")]
		public EntitySet<CFG_Parametri> CFG_Parametris
		{
			get
			{
				return this._CFG_Parametris;
			}
			set
			{
				this._CFG_Parametris.Assign(value);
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
		
		private void attach_CFG_Parametris(CFG_Parametri entity)
		{
			this.SendPropertyChanging();
			entity.CFG_Gruppi = this;
		}
		
		private void detach_CFG_Parametris(CFG_Parametri entity)
		{
			this.SendPropertyChanging();
			entity.CFG_Gruppi = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFG_Parametri")]
    [DisplayName("03.Parametri")]
	public partial class CFG_Parametri : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_Parametro;
		
		private string _Parametro;
		
		private System.Nullable<int> _ID_TipoDato;
		
		private System.Nullable<int> _ID_Gruppo;
		
		private EntityRef<CFG_Gruppi> _CFG_Gruppi;
		
		private EntityRef<CFG_TipoDato> _CFG_TipoDato;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnID_ParametroChanging(int value);
		partial void OnID_ParametroChanged();
		partial void OnParametroChanging(string value);
		partial void OnParametroChanged();
		partial void OnID_TipoDatoChanging(System.Nullable<int> value);
		partial void OnID_TipoDatoChanged();
		partial void OnID_GruppoChanging(System.Nullable<int> value);
		partial void OnID_GruppoChanged();
		#endregion
		
		public CFG_Parametri()
		{
			this._CFG_Gruppi = default(EntityRef<CFG_Gruppi>);
			this._CFG_TipoDato = default(EntityRef<CFG_TipoDato>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Parametro", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_Parametro
		{
			get
			{
				return this._ID_Parametro;
			}
			set
			{
				if ((this._ID_Parametro != value))
				{
					this.OnID_ParametroChanging(value);
					this.SendPropertyChanging();
					this._ID_Parametro = value;
					this.SendPropertyChanged("ID_Parametro");
					this.OnID_ParametroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parametro", DbType="VarChar(50)")]
		public string Parametro
		{
			get
			{
				return this._Parametro;
			}
			set
			{
				if ((this._Parametro != value))
				{
					this.OnParametroChanging(value);
					this.SendPropertyChanging();
					this._Parametro = value;
					this.SendPropertyChanged("Parametro");
					this.OnParametroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_TipoDato", DbType="Int")]
		public System.Nullable<int> ID_TipoDato
		{
			get
			{
				return this._ID_TipoDato;
			}
			set
			{
				if ((this._ID_TipoDato != value))
				{
					if (this._CFG_TipoDato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_TipoDatoChanging(value);
					this.SendPropertyChanging();
					this._ID_TipoDato = value;
					this.SendPropertyChanged("ID_TipoDato");
					this.OnID_TipoDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Gruppo", DbType="Int")]
		public System.Nullable<int> ID_Gruppo
		{
			get
			{
				return this._ID_Gruppo;
			}
			set
			{
				if ((this._ID_Gruppo != value))
				{
					if (this._CFG_Gruppi.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_GruppoChanging(value);
					this.SendPropertyChanging();
					this._ID_Gruppo = value;
					this.SendPropertyChanged("ID_Gruppo");
					this.OnID_GruppoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CFG_Gruppi_CFG_Parametri", Storage="_CFG_Gruppi", ThisKey="ID_Gruppo", OtherKey="ID_Gruppo", IsForeignKey=true)]
        [DisplayName("Gruppi di Parametri")]
		public CFG_Gruppi CFG_Gruppi
		{
			get
			{
				return this._CFG_Gruppi.Entity;
			}
			set
			{
				CFG_Gruppi previousValue = this._CFG_Gruppi.Entity;
				if (((previousValue != value) 
							|| (this._CFG_Gruppi.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CFG_Gruppi.Entity = null;
						previousValue.CFG_Parametris.Remove(this);
					}
					this._CFG_Gruppi.Entity = value;
					if ((value != null))
					{
						value.CFG_Parametris.Add(this);
						this._ID_Gruppo = value.ID_Gruppo;
					}
					else
					{
						this._ID_Gruppo = default(Nullable<int>);
					}
					this.SendPropertyChanged("CFG_Gruppi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CFG_TipoDato_CFG_Parametri", Storage="_CFG_TipoDato", ThisKey="ID_TipoDato", OtherKey="ID_TipoDato", IsForeignKey=true)]
        [DisplayName("Tipi di Dato")]
        public CFG_TipoDato CFG_TipoDato
		{
			get
			{
				return this._CFG_TipoDato.Entity;
			}
			set
			{
				CFG_TipoDato previousValue = this._CFG_TipoDato.Entity;
				if (((previousValue != value) 
							|| (this._CFG_TipoDato.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CFG_TipoDato.Entity = null;
						previousValue.CFG_Parametris.Remove(this);
					}
					this._CFG_TipoDato.Entity = value;
					if ((value != null))
					{
						value.CFG_Parametris.Add(this);
						this._ID_TipoDato = value.ID_TipoDato;
					}
					else
					{
						this._ID_TipoDato = default(Nullable<int>);
					}
					this.SendPropertyChanged("CFG_TipoDato");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFG_TipoDato")]
    [DisplayName("01.Tipi di Dato")]
	public partial class CFG_TipoDato : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_TipoDato;
		
		private string _TipoDato;
		
		private EntitySet<CFG_Parametri> _CFG_Parametris;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnID_TipoDatoChanging(int value);
		partial void OnID_TipoDatoChanged();
		partial void OnTipoDatoChanging(string value);
		partial void OnTipoDatoChanged();
		#endregion
		
		public CFG_TipoDato()
		{
			this._CFG_Parametris = new EntitySet<CFG_Parametri>(new Action<CFG_Parametri>(this.attach_CFG_Parametris), new Action<CFG_Parametri>(this.detach_CFG_Parametris));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_TipoDato", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_TipoDato
		{
			get
			{
				return this._ID_TipoDato;
			}
			set
			{
				if ((this._ID_TipoDato != value))
				{
					this.OnID_TipoDatoChanging(value);
					this.SendPropertyChanging();
					this._ID_TipoDato = value;
					this.SendPropertyChanged("ID_TipoDato");
					this.OnID_TipoDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDato", DbType="VarChar(50)")]
		public string TipoDato
		{
			get
			{
				return this._TipoDato;
			}
			set
			{
				if ((this._TipoDato != value))
				{
					this.OnTipoDatoChanging(value);
					this.SendPropertyChanging();
					this._TipoDato = value;
					this.SendPropertyChanged("TipoDato");
					this.OnTipoDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CFG_TipoDato_CFG_Parametri", Storage="_CFG_Parametris", ThisKey="ID_TipoDato", OtherKey="ID_TipoDato")]
        [DisplayName("Parametri")]
        public EntitySet<CFG_Parametri> CFG_Parametris
		{
			get
			{
				return this._CFG_Parametris;
			}
			set
			{
				this._CFG_Parametris.Assign(value);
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
		
		private void attach_CFG_Parametris(CFG_Parametri entity)
		{
			this.SendPropertyChanging();
			entity.CFG_TipoDato = this;
		}
		
		private void detach_CFG_Parametris(CFG_Parametri entity)
		{
			this.SendPropertyChanging();
			entity.CFG_TipoDato = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFG_Valori")]
    [DisplayName("04.Valori")]
	public partial class CFG_Valori : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_Parametro;
		
		private System.Nullable<int> _Valore_Int;
		
		private System.Nullable<decimal> _Valore_Decimal;
		
		private System.Nullable<System.DateTime> _Valore_Date;
		
		private string _Valore_Varchar;
		
		private EntityRef<CFG_Parametri> _CFG_Parametri;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnID_ParametroChanging(int value);
		partial void OnID_ParametroChanged();
		partial void OnValore_IntChanging(System.Nullable<int> value);
		partial void OnValore_IntChanged();
		partial void OnValore_DecimalChanging(System.Nullable<decimal> value);
		partial void OnValore_DecimalChanged();
		partial void OnValore_DateChanging(System.Nullable<System.DateTime> value);
		partial void OnValore_DateChanged();
		partial void OnValore_VarcharChanging(string value);
		partial void OnValore_VarcharChanged();
		#endregion
		
		public CFG_Valori()
		{
			this._CFG_Parametri = default(EntityRef<CFG_Parametri>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Parametro", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID_Parametro
		{
			get
			{
				return this._ID_Parametro;
			}
			set
			{
				if ((this._ID_Parametro != value))
				{
					if (this._CFG_Parametri.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_ParametroChanging(value);
					this.SendPropertyChanging();
					this._ID_Parametro = value;
					this.SendPropertyChanged("ID_Parametro");
					this.OnID_ParametroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valore_Int", DbType="Int")]
		public System.Nullable<int> Valore_Int
		{
			get
			{
				return this._Valore_Int;
			}
			set
			{
				if ((this._Valore_Int != value))
				{
					this.OnValore_IntChanging(value);
					this.SendPropertyChanging();
					this._Valore_Int = value;
					this.SendPropertyChanged("Valore_Int");
					this.OnValore_IntChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valore_Decimal", DbType="Decimal(18,8)")]
		public System.Nullable<decimal> Valore_Decimal
		{
			get
			{
				return this._Valore_Decimal;
			}
			set
			{
				if ((this._Valore_Decimal != value))
				{
					this.OnValore_DecimalChanging(value);
					this.SendPropertyChanging();
					this._Valore_Decimal = value;
					this.SendPropertyChanged("Valore_Decimal");
					this.OnValore_DecimalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valore_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Valore_Date
		{
			get
			{
				return this._Valore_Date;
			}
			set
			{
				if ((this._Valore_Date != value))
				{
					this.OnValore_DateChanging(value);
					this.SendPropertyChanging();
					this._Valore_Date = value;
					this.SendPropertyChanged("Valore_Date");
					this.OnValore_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valore_Varchar", DbType="VarChar(1000)")]
		public string Valore_Varchar
		{
			get
			{
				return this._Valore_Varchar;
			}
			set
			{
				if ((this._Valore_Varchar != value))
				{
					this.OnValore_VarcharChanging(value);
					this.SendPropertyChanging();
					this._Valore_Varchar = value;
					this.SendPropertyChanged("Valore_Varchar");
					this.OnValore_VarcharChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CFG_Parametri_CFG_Valori", Storage="_CFG_Parametri", ThisKey="ID_Parametro", OtherKey="ID_Parametro", IsForeignKey=true)]
        [DisplayName("Parametri")]
        public CFG_Parametri CFG_Parametri
		{
			get
			{
				return this._CFG_Parametri.Entity;
			}
			set
			{
				CFG_Parametri previousValue = this._CFG_Parametri.Entity;
				if (((previousValue != value) 
							|| (this._CFG_Parametri.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CFG_Parametri.Entity = null;
					}
					this._CFG_Parametri.Entity = value;
					if ((value != null))
					{
						this._ID_Parametro = value.ID_Parametro;
					}
					else
					{
						this._ID_Parametro = default(int);
					}
					this.SendPropertyChanged("CFG_Parametri");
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
