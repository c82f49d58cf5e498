#pragma warning disable 1591

namespace agricoord.DataClasses {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AgriCoord")]
	public partial class LinqData : System.Data.Linq.DataContext {
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public LinqData() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["AgriCoordConnectionString"].ConnectionString, mappingSource) {
		}
		
		public LinqData(string connection) : 
				base(connection, mappingSource) {
		}
		
		public LinqData(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public LinqData(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public LinqData(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		public System.Data.Linq.Table<Econarea> Econareas {
			get {
				return this.GetTable<Econarea>();
			}
		}

		public System.Data.Linq.Table<User> Users {
			get {
				return this.GetTable<User>();
			}
		}
		
		public System.Data.Linq.Table<Farmer> Farmers {
			get {
				return this.GetTable<Farmer>();
			}
		}
		
		public System.Data.Linq.Table<Farmingplan> Farmingplans {
			get {
				return this.GetTable<Farmingplan>();
			}
		}
		
		public System.Data.Linq.Table<plantinfo> plantinfos {
			get {
				return this.GetTable<plantinfo>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Econarea")]
	public partial class Econarea : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _econid;
		private string _location;
		private string _size;
		private string _misc;
		private EntitySet<Farmer> _Farmers;
		private EntitySet<plantinfo> _plantinfos;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OneconidChanging(long value);
		partial void OneconidChanged();
		partial void OnlocationChanging(string value);
		partial void OnlocationChanged();
		partial void OnsizeChanging(string value);
		partial void OnsizeChanged();
		partial void OnmiscChanging(string value);
		partial void OnmiscChanged();
		#endregion

		public Econarea() {
			this._Farmers = new EntitySet<Farmer>(new Action<Farmer>(this.attach_Farmers), new Action<Farmer>(this.detach_Farmers));
			this._plantinfos = new EntitySet<plantinfo>(new Action<plantinfo>(this.attach_plantinfos), new Action<plantinfo>(this.detach_plantinfos));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_econid", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long econid {
			get {
				return this._econid;
			}
			set {
				if ((this._econid != value)) {
					this.OneconidChanging(value);
					this.SendPropertyChanging();
					this._econid = value;
					this.SendPropertyChanged("econid");
					this.OneconidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_location", DbType="NVarChar(50)")]
		public string location {
			get {
				return this._location;
			}
			set {
				if ((this._location != value)) {
					this.OnlocationChanging(value);
					this.SendPropertyChanging();
					this._location = value;
					this.SendPropertyChanged("location");
					this.OnlocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="NChar(10)")]
		public string size {
			get {
				return this._size;
			}
			set {
				if ((this._size != value)) {
					this.OnsizeChanging(value);
					this.SendPropertyChanging();
					this._size = value;
					this.SendPropertyChanged("size");
					this.OnsizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_misc", DbType="NChar(10)")]
		public string misc {
			get {
				return this._misc;
			}
			set {
				if ((this._misc != value)) {
					this.OnmiscChanging(value);
					this.SendPropertyChanging();
					this._misc = value;
					this.SendPropertyChanged("misc");
					this.OnmiscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Econarea_Farmer", Storage="_Farmers", ThisKey="econid", OtherKey="econarea")]
		public EntitySet<Farmer> Farmers {
			get {
				return this._Farmers;
			}
			set {
				this._Farmers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Econarea_plantinfo", Storage="_plantinfos", ThisKey="econid", OtherKey="econarea")]
		public EntitySet<plantinfo> plantinfos {
			get {
				return this._plantinfos;
			}
			set {
				this._plantinfos.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Farmers(Farmer entity) {
			this.SendPropertyChanging();
			entity.Econarea1 = this;
		}
		
		private void detach_Farmers(Farmer entity) {
			this.SendPropertyChanging();
			entity.Econarea1 = null;
		}
		
		private void attach_plantinfos(plantinfo entity) {
			this.SendPropertyChanging();
			entity.Econarea1 = this;
		}
		
		private void detach_plantinfos(plantinfo entity) {
			this.SendPropertyChanging();
			entity.Econarea1 = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _username;
		private string _password;
		private long _farmerid;
		private long _userid;
		private EntityRef<Farmer> _Farmer;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnusernameChanging(string value);
		partial void OnusernameChanged();
		partial void OnpasswordChanging(string value);
		partial void OnpasswordChanged();
		partial void OnfarmeridChanging(long value);
		partial void OnfarmeridChanged();
		partial void OnuseridChanging(long value);
		partial void OnuseridChanged();
		#endregion

		public User() {
			this._Farmer = default(EntityRef<Farmer>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_username", DbType="VarChar(50)")]
		public string username {
			get {
				return this._username;
			}
			set {
				if ((this._username != value)) {
					this.OnusernameChanging(value);
					this.SendPropertyChanging();
					this._username = value;
					this.SendPropertyChanged("username");
					this.OnusernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="VarChar(50)")]
		public string password {
			get {
				return this._password;
			}
			set {
				if ((this._password != value)) {
					this.OnpasswordChanging(value);
					this.SendPropertyChanging();
					this._password = value;
					this.SendPropertyChanged("password");
					this.OnpasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_farmerid", DbType="BigInt NOT NULL")]
		public long farmerid {
			get {
				return this._farmerid;
			}
			set {
				if ((this._farmerid != value)) {
					if (this._Farmer.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userid", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long userid {
			get {
				return this._userid;
			}
			set {
				if ((this._userid != value)) {
					this.OnuseridChanging(value);
					this.SendPropertyChanging();
					this._userid = value;
					this.SendPropertyChanged("userid");
					this.OnuseridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Farmer_User", Storage="_Farmer", ThisKey="farmerid", OtherKey="farmerid", IsForeignKey=true)]
		public Farmer Farmer {
			get {
				return this._Farmer.Entity;
			}
			set {
				Farmer previousValue = this._Farmer.Entity;
				if (((previousValue != value) 
							|| (this._Farmer.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Farmer.Entity = null;
						previousValue.Users.Remove(this);
					}
					this._Farmer.Entity = value;
					if ((value != null)) {
						value.Users.Add(this);
						this._farmerid = value.farmerid;
					}
					else {
						this._farmerid = default(long);
					}
					this.SendPropertyChanged("Farmer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Farmers")]
	public partial class Farmer : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _farmerid;
		private string _name;
		private string _contactdetails;
		private long _econarea;
		private System.Nullable<int> _phonenumber;
		private EntitySet<User> _Users;
		private EntitySet<Farmingplan> _Farmingplans;
		private EntityRef<Econarea> _Econarea1;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnfarmeridChanging(long value);
		partial void OnfarmeridChanged();
		partial void OnnameChanging(string value);
		partial void OnnameChanged();
		partial void OncontactdetailsChanging(string value);
		partial void OncontactdetailsChanged();
		partial void OneconareaChanging(long value);
		partial void OneconareaChanged();
		partial void OnphonenumberChanging(System.Nullable<int> value);
		partial void OnphonenumberChanged();
		#endregion

		public Farmer() {
			this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
			this._Farmingplans = new EntitySet<Farmingplan>(new Action<Farmingplan>(this.attach_Farmingplans), new Action<Farmingplan>(this.detach_Farmingplans));
			this._Econarea1 = default(EntityRef<Econarea>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_farmerid", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long farmerid {
			get {
				return this._farmerid;
			}
			set {
				if ((this._farmerid != value)) {
					this.OnfarmeridChanging(value);
					this.SendPropertyChanging();
					this._farmerid = value;
					this.SendPropertyChanged("farmerid");
					this.OnfarmeridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50)")]
		public string name {
			get {
				return this._name;
			}
			set {
				if ((this._name != value)) {
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contactdetails", DbType="NVarChar(MAX)")]
		public string contactdetails {
			get {
				return this._contactdetails;
			}
			set {
				if ((this._contactdetails != value)) {
					this.OncontactdetailsChanging(value);
					this.SendPropertyChanging();
					this._contactdetails = value;
					this.SendPropertyChanged("contactdetails");
					this.OncontactdetailsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_econarea", DbType="BigInt NOT NULL")]
		public long econarea {
			get {
				return this._econarea;
			}
			set {
				if ((this._econarea != value)) {
					if (this._Econarea1.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phonenumber", DbType="Int")]
		public System.Nullable<int> phonenumber {
			get {
				return this._phonenumber;
			}
			set {
				if ((this._phonenumber != value)) {
					this.OnphonenumberChanging(value);
					this.SendPropertyChanging();
					this._phonenumber = value;
					this.SendPropertyChanged("phonenumber");
					this.OnphonenumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Farmer_User", Storage="_Users", ThisKey="farmerid", OtherKey="farmerid")]
		public EntitySet<User> Users {
			get {
				return this._Users;
			}
			set {
				this._Users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Farmer_Farmingplan", Storage="_Farmingplans", ThisKey="farmerid", OtherKey="farmerid")]
		public EntitySet<Farmingplan> Farmingplans {
			get {
				return this._Farmingplans;
			}
			set {
				this._Farmingplans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Econarea_Farmer", Storage="_Econarea1", ThisKey="econarea", OtherKey="econid", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Econarea Econarea1 {
			get {
				return this._Econarea1.Entity;
			}
			set {
				Econarea previousValue = this._Econarea1.Entity;
				if (((previousValue != value) 
							|| (this._Econarea1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Econarea1.Entity = null;
						previousValue.Farmers.Remove(this);
					}
					this._Econarea1.Entity = value;
					if ((value != null)) {
						value.Farmers.Add(this);
						this._econarea = value.econid;
					}
					else {
						this._econarea = default(long);
					}
					this.SendPropertyChanged("Econarea1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Users(User entity) {
			this.SendPropertyChanging();
			entity.Farmer = this;
		}
		
		private void detach_Users(User entity) {
			this.SendPropertyChanging();
			entity.Farmer = null;
		}
		
		private void attach_Farmingplans(Farmingplan entity) {
			this.SendPropertyChanging();
			entity.Farmer = this;
		}
		
		private void detach_Farmingplans(Farmingplan entity) {
			this.SendPropertyChanging();
			entity.Farmer = null;
		}
	}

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
