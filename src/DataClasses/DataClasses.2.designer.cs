#pragma warning disable 1591

namespace agricoord.DataClasses
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Farmingplan")]
	public partial class Farmingplan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _planid;
		
		private System.Nullable<long> _croptype;
		
		private System.Nullable<int> _acres;
		
		private System.Nullable<System.DateTime> _plantingdate;
		
		private System.Nullable<long> _farmerid;
		
		private EntityRef<Farmer> _Farmer;
		
		private EntityRef<plantinfo> _plantinfo;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncreatingCopy(Farmingplan instance);
    partial void OncreatedCopy(Farmingplan instance);
    partial void OnplanidChanging(long value);
    partial void OnplanidChanged();
    partial void OncroptypeChanging(System.Nullable<long> value);
    partial void OncroptypeChanged();
    partial void OnacresChanging(System.Nullable<int> value);
    partial void OnacresChanged();
    partial void OnplantingdateChanging(System.Nullable<System.DateTime> value);
    partial void OnplantingdateChanged();
    partial void OnfarmeridChanging(System.Nullable<long> value);
    partial void OnfarmeridChanged();
    #endregion
		
		public Farmingplan()
		{
			this._Farmer = default(EntityRef<Farmer>);
			this._plantinfo = default(EntityRef<plantinfo>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_planid", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long planid
		{
			get
			{
				return this._planid;
			}
			set
			{
				if ((this._planid != value))
				{
					this.OnplanidChanging(value);
					this.SendPropertyChanging();
					this._planid = value;
					this.SendPropertyChanged("planid");
					this.OnplanidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_croptype", DbType="BigInt")]
		public System.Nullable<long> croptype
		{
			get
			{
				return this._croptype;
			}
			set
			{
				if ((this._croptype != value))
				{
					if (this._plantinfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncroptypeChanging(value);
					this.SendPropertyChanging();
					this._croptype = value;
					this.SendPropertyChanged("croptype");
					this.OncroptypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_acres", DbType="Int")]
		public System.Nullable<int> acres
		{
			get
			{
				return this._acres;
			}
			set
			{
				if ((this._acres != value))
				{
					this.OnacresChanging(value);
					this.SendPropertyChanging();
					this._acres = value;
					this.SendPropertyChanged("acres");
					this.OnacresChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_plantingdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> plantingdate
		{
			get
			{
				return this._plantingdate;
			}
			set
			{
				if ((this._plantingdate != value))
				{
					this.OnplantingdateChanging(value);
					this.SendPropertyChanging();
					this._plantingdate = value;
					this.SendPropertyChanged("plantingdate");
					this.OnplantingdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_farmerid", DbType="BigInt")]
		public System.Nullable<long> farmerid
		{
			get
			{
				return this._farmerid;
			}
			set
			{
				if ((this._farmerid != value))
				{
					if (this._Farmer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfarmeridChanging(value);
					this.SendPropertyChanging();
					this._farmerid = value;
					this.SendPropertyChanged("farmerid");
					this.OnfarmeridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Farmer_Farmingplan", Storage="_Farmer", ThisKey="farmerid", OtherKey="farmerid", IsForeignKey=true, DeleteRule="CASCADE")]
		public Farmer Farmer
		{
			get
			{
				return this._Farmer.Entity;
			}
			set
			{
				Farmer previousValue = this._Farmer.Entity;
				if (((previousValue != value) 
							|| (this._Farmer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Farmer.Entity = null;
						previousValue.Farmingplans.Remove(this);
					}
					this._Farmer.Entity = value;
					if ((value != null))
					{
						value.Farmingplans.Add(this);
						this._farmerid = value.farmerid;
					}
					else
					{
						this._farmerid = default(Nullable<long>);
					}
					this.SendPropertyChanged("Farmer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="plantinfo_Farmingplan", Storage="_plantinfo", ThisKey="croptype", OtherKey="croptype", IsForeignKey=true)]
		public plantinfo plantinfo
		{
			get
			{
				return this._plantinfo.Entity;
			}
			set
			{
				plantinfo previousValue = this._plantinfo.Entity;
				if (((previousValue != value) 
							|| (this._plantinfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._plantinfo.Entity = null;
						previousValue.Farmingplans.Remove(this);
					}
					this._plantinfo.Entity = value;
					if ((value != null))
					{
						value.Farmingplans.Add(this);
						this._croptype = value.croptype;
					}
					else
					{
						this._croptype = default(Nullable<long>);
					}
					this.SendPropertyChanged("plantinfo");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.plantinfo")]
	public partial class plantinfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _croptype;
		
		private string _cropname;
		
		private System.Nullable<int> _maturationtime;
		
		private long _econarea;
		
		private System.Nullable<int> _price;
		
		private EntitySet<Farmingplan> _Farmingplans;
		
		private EntityRef<Econarea> _Econarea1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncreatingCopy(plantinfo instance);
    partial void OncreatedCopy(plantinfo instance);
    partial void OncroptypeChanging(long value);
    partial void OncroptypeChanged();
    partial void OncropnameChanging(string value);
    partial void OncropnameChanged();
    partial void OnmaturationtimeChanging(System.Nullable<int> value);
    partial void OnmaturationtimeChanged();
    partial void OneconareaChanging(long value);
    partial void OneconareaChanged();
    partial void OnpriceChanging(System.Nullable<int> value);
    partial void OnpriceChanged();
    #endregion
		
		public plantinfo()
		{
			this._Farmingplans = new EntitySet<Farmingplan>(new Action<Farmingplan>(this.attach_Farmingplans), new Action<Farmingplan>(this.detach_Farmingplans));
			this._Econarea1 = default(EntityRef<Econarea>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_croptype", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long croptype
		{
			get
			{
				return this._croptype;
			}
			set
			{
				if ((this._croptype != value))
				{
					this.OncroptypeChanging(value);
					this.SendPropertyChanging();
					this._croptype = value;
					this.SendPropertyChanged("croptype");
					this.OncroptypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cropname", DbType="NVarChar(50)")]
		public string cropname
		{
			get
			{
				return this._cropname;
			}
			set
			{
				if ((this._cropname != value))
				{
					this.OncropnameChanging(value);
					this.SendPropertyChanging();
					this._cropname = value;
					this.SendPropertyChanged("cropname");
					this.OncropnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maturationtime", DbType="Int")]
		public System.Nullable<int> maturationtime
		{
			get
			{
				return this._maturationtime;
			}
			set
			{
				if ((this._maturationtime != value))
				{
					this.OnmaturationtimeChanging(value);
					this.SendPropertyChanging();
					this._maturationtime = value;
					this.SendPropertyChanged("maturationtime");
					this.OnmaturationtimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_econarea", DbType="BigInt NOT NULL")]
		public long econarea
		{
			get
			{
				return this._econarea;
			}
			set
			{
				if ((this._econarea != value))
				{
					if (this._Econarea1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OneconareaChanging(value);
					this.SendPropertyChanging();
					this._econarea = value;
					this.SendPropertyChanged("econarea");
					this.OneconareaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Int")]
		public System.Nullable<int> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.OnpriceChanging(value);
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
					this.OnpriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="plantinfo_Farmingplan", Storage="_Farmingplans", ThisKey="croptype", OtherKey="croptype")]
		public EntitySet<Farmingplan> Farmingplans
		{
			get
			{
				return this._Farmingplans;
			}
			set
			{
				this._Farmingplans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Econarea_plantinfo", Storage="_Econarea1", ThisKey="econarea", OtherKey="econid", IsForeignKey=true)]
		public Econarea Econarea1
		{
			get
			{
				return this._Econarea1.Entity;
			}
			set
			{
				Econarea previousValue = this._Econarea1.Entity;
				if (((previousValue != value) 
							|| (this._Econarea1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Econarea1.Entity = null;
						previousValue.plantinfos.Remove(this);
					}
					this._Econarea1.Entity = value;
					if ((value != null))
					{
						value.plantinfos.Add(this);
						this._econarea = value.econid;
					}
					else
					{
						this._econarea = default(long);
					}
					this.SendPropertyChanged("Econarea1");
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
		
		private void attach_Farmingplans(Farmingplan entity)
		{
			this.SendPropertyChanging();
			entity.plantinfo = this;
		}
		
		private void detach_Farmingplans(Farmingplan entity)
		{
			this.SendPropertyChanging();
			entity.plantinfo = null;
		}
	}
}
#pragma warning restore 1591
