#pragma warning disable 1591

namespace DistrContext
{
	using System;
	using Devart.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;

	[global::Devart.Data.Linq.Mapping.DatabaseAttribute(Name="DISTRDEV")]
	[global::Devart.Data.Linq.Mapping.ProviderAttribute(typeof(global::Devart.Data.Oracle.Linq.Provider.OracleDataProvider))]
	public partial class DistrDataContext : global::Devart.Data.Linq.DataContext
	{
		
		public static global::Devart.Data.Linq.CompiledQueryCache compiledQueryCache = Devart.Data.Linq.CompiledQueryCache.RegisterDataContext(typeof(DistrDataContext));
		private static global::Devart.Data.Linq.Mapping.MappingSource mappingSource = new global::Devart.Data.Linq.Mapping.AttributeMappingSource();
		
		public DistrDataContext() : 
				base("User Id=distrdev;Password=YOUR_PASSWORD;Server=203.0.113.10;Direct=True;Sid=distr2;Persist Security Info=True", mappingSource)
		{
		}
		
		public DistrDataContext(global::Devart.Data.Linq.Mapping.MappingSource mappingSource) : 
				base("User Id=distrdev;Password=YOUR_PASSWORD;Server=203.0.113.10;Direct=True;Sid=distr2;Persist Security Info=True", mappingSource)
		{
		}
		
		public DistrDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DistrDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DistrDataContext(string connection, global::Devart.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DistrDataContext(global::System.Data.IDbConnection connection, global::Devart.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public global::Devart.Data.Linq.Table<ELSYSDEVELOPER> ELSYSDEVELOPERs
		{
			get
			{
				return this.GetTable<ELSYSDEVELOPER>();
			}
		}
		
		public global::Devart.Data.Linq.Table<ELSYSUSER> ELSYSUSERs
		{
			get
			{
				return this.GetTable<ELSYSUSER>();
			}
		}
		
		public global::Devart.Data.Linq.Table<CERBERLOG> CERBERLOGs
		{
			get
			{
				return this.GetTable<CERBERLOG>();
			}
		}
		
		public global::Devart.Data.Linq.Table<VDICPERSON> VDICPERSONs
		{
			get
			{
				return this.GetTable<VDICPERSON>();
			}
		}
	}

	#region Entities
	
	[global::Devart.Data.Linq.Mapping.TableAttribute(Name="DISTRDEV.SOLRILOR_DEVELOPER")]
	public partial class ELSYSDEVELOPER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _NAME;
		
		private string _PHONEINTERNAL;
		
		private string _EMAIL;
		
		private long _ID;
		
		private string _TERMINAL;
		
		private string _SKYPE;
		
		private decimal? _TYPE;
		
		private decimal? _STATUS;
		
		public ELSYSDEVELOPER()
		{
			OnCreated();
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", CanBeNull=false, DbType="VARCHAR2(100 CHAR) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.OnNAMEChanging(value);
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
					this.OnNAMEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="PHONE_INTERNAL", Storage="_PHONEINTERNAL", DbType="VARCHAR2(50 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string PHONEINTERNAL
		{
			get
			{
				return this._PHONEINTERNAL;
			}
			set
			{
				if ((this._PHONEINTERNAL != value))
				{
					this.OnPHONEINTERNALChanging(value);
					this.SendPropertyChanging();
					this._PHONEINTERNAL = value;
					this.SendPropertyChanged("PHONEINTERNAL");
					this.OnPHONEINTERNALChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="E_MAIL", Storage="_EMAIL", DbType="VARCHAR2(100 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string EMAIL
		{
			get
			{
				return this._EMAIL;
			}
			set
			{
				if ((this._EMAIL != value))
				{
					this.OnEMAILChanging(value);
					this.SendPropertyChanging();
					this._EMAIL = value;
					this.SendPropertyChanged("EMAIL");
					this.OnEMAILChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", CanBeNull=false, DbType="NUMBER(12) NOT NULL", IsPrimaryKey=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_TERMINAL", DbType="VARCHAR2(100 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string TERMINAL
		{
			get
			{
				return this._TERMINAL;
			}
			set
			{
				if ((this._TERMINAL != value))
				{
					this.OnTERMINALChanging(value);
					this.SendPropertyChanging();
					this._TERMINAL = value;
					this.SendPropertyChanged("TERMINAL");
					this.OnTERMINALChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_SKYPE", DbType="VARCHAR2(50 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string SKYPE
		{
			get
			{
				return this._SKYPE;
			}
			set
			{
				if ((this._SKYPE != value))
				{
					this.OnSKYPEChanging(value);
					this.SendPropertyChanging();
					this._SKYPE = value;
					this.SendPropertyChanged("SKYPE");
					this.OnSKYPEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="\"TYPE\"", Storage="_TYPE", DbType="NUMBER NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal? TYPE
		{
			get
			{
				return this._TYPE;
			}
			set
			{
				if ((this._TYPE != value))
				{
					this.OnTYPEChanging(value);
					this.SendPropertyChanging();
					this._TYPE = value;
					this.SendPropertyChanged("TYPE");
					this.OnTYPEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="NUMBER NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal? STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this.OnSTATUSChanging(value);
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
					this.OnSTATUSChanged();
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
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Partial Methods

		partial void OnCreated();
		
		partial void OnNAMEChanging(string value);
		
		partial void OnNAMEChanged();
		
		partial void OnPHONEINTERNALChanging(string value);
		
		partial void OnPHONEINTERNALChanged();
		
		partial void OnEMAILChanging(string value);
		
		partial void OnEMAILChanged();
		
		partial void OnIDChanging(long value);
		
		partial void OnIDChanged();
		
		partial void OnTERMINALChanging(string value);
		
		partial void OnTERMINALChanged();
		
		partial void OnSKYPEChanging(string value);
		
		partial void OnSKYPEChanged();
		
		partial void OnTYPEChanging(decimal? value);
		
		partial void OnTYPEChanged();
		
		partial void OnSTATUSChanging(decimal? value);
		
		partial void OnSTATUSChanged();
		#endregion
	}
	
	[global::Devart.Data.Linq.Mapping.TableAttribute(Name="DISTRDEV.SOLRILOR_USER")]
	public partial class ELSYSUSER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private decimal _USERID;
		
		private string _USERLOGIN;
		
		private string _USERPASSWORD;
		
		private string _USERLASTNAME;
		
		private string _USERFIRSTNAME;
		
		private string _USERMIDDLENAME;
		
		private long? _USERLASTDF;
		
		private string _NAME;
		
		private bool? _ISAUTORIZATIONBLOCKED = false;
		
		private bool _ISLEVEL2 = false;
		
		private bool? _IGNOREVERSION = false;
		
		private bool? _ISDEVELOPER = false;
		
		public ELSYSUSER()
		{
			OnCreated();
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_ID", Storage="_USERID", CanBeNull=false, DbType="NUMBER NOT NULL", IsPrimaryKey=true)]
		public decimal USERID
		{
			get
			{
				return this._USERID;
			}
			set
			{
				if ((this._USERID != value))
				{
					this.OnUSERIDChanging(value);
					this.SendPropertyChanging();
					this._USERID = value;
					this.SendPropertyChanged("USERID");
					this.OnUSERIDChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_LOGIN", Storage="_USERLOGIN", CanBeNull=false, DbType="VARCHAR2(20 CHAR) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string USERLOGIN
		{
			get
			{
				return this._USERLOGIN;
			}
			set
			{
				if ((this._USERLOGIN != value))
				{
					this.OnUSERLOGINChanging(value);
					this.SendPropertyChanging();
					this._USERLOGIN = value;
					this.SendPropertyChanged("USERLOGIN");
					this.OnUSERLOGINChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_PASSWORD", Storage="_USERPASSWORD", CanBeNull=false, DbType="VARCHAR2(50 CHAR) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string USERPASSWORD
		{
			get
			{
				return this._USERPASSWORD;
			}
			set
			{
				if ((this._USERPASSWORD != value))
				{
					this.OnUSERPASSWORDChanging(value);
					this.SendPropertyChanging();
					this._USERPASSWORD = value;
					this.SendPropertyChanged("USERPASSWORD");
					this.OnUSERPASSWORDChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_LASTNAME", Storage="_USERLASTNAME", DbType="VARCHAR2(50 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string USERLASTNAME
		{
			get
			{
				return this._USERLASTNAME;
			}
			set
			{
				if ((this._USERLASTNAME != value))
				{
					this.OnUSERLASTNAMEChanging(value);
					this.SendPropertyChanging();
					this._USERLASTNAME = value;
					this.SendPropertyChanged("USERLASTNAME");
					this.OnUSERLASTNAMEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_FIRSTNAME", Storage="_USERFIRSTNAME", DbType="VARCHAR2(32 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string USERFIRSTNAME
		{
			get
			{
				return this._USERFIRSTNAME;
			}
			set
			{
				if ((this._USERFIRSTNAME != value))
				{
					this.OnUSERFIRSTNAMEChanging(value);
					this.SendPropertyChanging();
					this._USERFIRSTNAME = value;
					this.SendPropertyChanged("USERFIRSTNAME");
					this.OnUSERFIRSTNAMEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_MIDDLENAME", Storage="_USERMIDDLENAME", DbType="VARCHAR2(50 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string USERMIDDLENAME
		{
			get
			{
				return this._USERMIDDLENAME;
			}
			set
			{
				if ((this._USERMIDDLENAME != value))
				{
					this.OnUSERMIDDLENAMEChanging(value);
					this.SendPropertyChanging();
					this._USERMIDDLENAME = value;
					this.SendPropertyChanged("USERMIDDLENAME");
					this.OnUSERMIDDLENAMEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_LAST_DF", Storage="_USERLASTDF", DbType="NUMBER(12) NULL", UpdateCheck=UpdateCheck.Never)]
		public long? USERLASTDF
		{
			get
			{
				return this._USERLASTDF;
			}
			set
			{
				if ((this._USERLASTDF != value))
				{
					this.OnUSERLASTDFChanging(value);
					this.SendPropertyChanging();
					this._USERLASTDF = value;
					this.SendPropertyChanged("USERLASTDF");
					this.OnUSERLASTDFChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VARCHAR2(50 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.OnNAMEChanging(value);
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
					this.OnNAMEChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="IS_AUTORIZATION_BLOCKED", Storage="_ISAUTORIZATIONBLOCKED", DbType="NUMBER(1) NULL", UpdateCheck=UpdateCheck.Never)]
		public bool? ISAUTORIZATIONBLOCKED
		{
			get
			{
				return this._ISAUTORIZATIONBLOCKED;
			}
			set
			{
				if ((this._ISAUTORIZATIONBLOCKED != value))
				{
					this.OnISAUTORIZATIONBLOCKEDChanging(value);
					this.SendPropertyChanging();
					this._ISAUTORIZATIONBLOCKED = value;
					this.SendPropertyChanged("ISAUTORIZATIONBLOCKED");
					this.OnISAUTORIZATIONBLOCKEDChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="IS_LEVEL2", Storage="_ISLEVEL2", CanBeNull=false, DbType="NUMBER(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ISLEVEL2
		{
			get
			{
				return this._ISLEVEL2;
			}
			set
			{
				if ((this._ISLEVEL2 != value))
				{
					this.OnISLEVEL2Changing(value);
					this.SendPropertyChanging();
					this._ISLEVEL2 = value;
					this.SendPropertyChanged("ISLEVEL2");
					this.OnISLEVEL2Changed();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="IGNORE_VERSION", Storage="_IGNOREVERSION", DbType="NUMBER(1) NULL", UpdateCheck=UpdateCheck.Never)]
		public bool? IGNOREVERSION
		{
			get
			{
				return this._IGNOREVERSION;
			}
			set
			{
				if ((this._IGNOREVERSION != value))
				{
					this.OnIGNOREVERSIONChanging(value);
					this.SendPropertyChanging();
					this._IGNOREVERSION = value;
					this.SendPropertyChanged("IGNOREVERSION");
					this.OnIGNOREVERSIONChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="IS_DEVELOPER", Storage="_ISDEVELOPER", DbType="NUMBER(1) NULL", UpdateCheck=UpdateCheck.Never)]
		public bool? ISDEVELOPER
		{
			get
			{
				return this._ISDEVELOPER;
			}
			set
			{
				if ((this._ISDEVELOPER != value))
				{
					this.OnISDEVELOPERChanging(value);
					this.SendPropertyChanging();
					this._ISDEVELOPER = value;
					this.SendPropertyChanged("ISDEVELOPER");
					this.OnISDEVELOPERChanged();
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
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Partial Methods

		partial void OnCreated();
		
		partial void OnUSERIDChanging(decimal value);
		
		partial void OnUSERIDChanged();
		
		partial void OnUSERLOGINChanging(string value);
		
		partial void OnUSERLOGINChanged();
		
		partial void OnUSERPASSWORDChanging(string value);
		
		partial void OnUSERPASSWORDChanged();
		
		partial void OnUSERLASTNAMEChanging(string value);
		
		partial void OnUSERLASTNAMEChanged();
		
		partial void OnUSERFIRSTNAMEChanging(string value);
		
		partial void OnUSERFIRSTNAMEChanged();
		
		partial void OnUSERMIDDLENAMEChanging(string value);
		
		partial void OnUSERMIDDLENAMEChanged();
		
		partial void OnUSERLASTDFChanging(long? value);
		
		partial void OnUSERLASTDFChanged();
		
		partial void OnNAMEChanging(string value);
		
		partial void OnNAMEChanged();
		
		partial void OnISAUTORIZATIONBLOCKEDChanging(bool? value);
		
		partial void OnISAUTORIZATIONBLOCKEDChanged();
		
		partial void OnISLEVEL2Changing(bool value);
		
		partial void OnISLEVEL2Changed();
		
		partial void OnIGNOREVERSIONChanging(bool? value);
		
		partial void OnIGNOREVERSIONChanged();
		
		partial void OnISDEVELOPERChanging(bool? value);
		
		partial void OnISDEVELOPERChanged();
		#endregion
	}
	
	[global::Devart.Data.Linq.Mapping.TableAttribute(Name="DISTRDEV.CERBER_LOGS")]
	public partial class CERBERLOG : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private long _LOGINID;
		
		private System.DateTime _DATELOGIN;
		
		private System.Nullable<System.DateTime> _DATELOGOUT;
		
		private string _USERKEY;
		
		public CERBERLOG()
		{
			OnCreated();
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", CanBeNull=false, DbType="NUMBER(12) NOT NULL", IsDbGenerated=true, IsPrimaryKey=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="LOGIN_ID", Storage="_LOGINID", CanBeNull=false, DbType="NUMBER(12) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long LOGINID
		{
			get
			{
				return this._LOGINID;
			}
			set
			{
				if ((this._LOGINID != value))
				{
					this.OnLOGINIDChanging(value);
					this.SendPropertyChanging();
					this._LOGINID = value;
					this.SendPropertyChanged("LOGINID");
					this.OnLOGINIDChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="DATE_LOGIN", Storage="_DATELOGIN", CanBeNull=false, DbType="DATE NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DATELOGIN
		{
			get
			{
				return this._DATELOGIN;
			}
			set
			{
				if ((this._DATELOGIN != value))
				{
					this.OnDATELOGINChanging(value);
					this.SendPropertyChanging();
					this._DATELOGIN = value;
					this.SendPropertyChanged("DATELOGIN");
					this.OnDATELOGINChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="DATE_LOGOUT", Storage="_DATELOGOUT", DbType="DATE NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DATELOGOUT
		{
			get
			{
				return this._DATELOGOUT;
			}
			set
			{
				if ((this._DATELOGOUT != value))
				{
					this.OnDATELOGOUTChanging(value);
					this.SendPropertyChanging();
					this._DATELOGOUT = value;
					this.SendPropertyChanged("DATELOGOUT");
					this.OnDATELOGOUTChanged();
				}
			}
		}
		
		[global::Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_KEY", Storage="_USERKEY", CanBeNull=false, DbType="VARCHAR2(4000 CHAR) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string USERKEY
		{
			get
			{
				return this._USERKEY;
			}
			set
			{
				if ((this._USERKEY != value))
				{
					this.OnUSERKEYChanging(value);
					this.SendPropertyChanging();
					this._USERKEY = value;
					this.SendPropertyChanged("USERKEY");
					this.OnUSERKEYChanged();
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
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Partial Methods

		partial void OnCreated();
		
		partial void OnIDChanging(long value);
		
		partial void OnIDChanged();
		
		partial void OnLOGINIDChanging(long value);
		
		partial void OnLOGINIDChanged();
		
		partial void OnDATELOGINChanging(System.DateTime value);
		
		partial void OnDATELOGINChanged();
		
		partial void OnDATELOGOUTChanging(System.Nullable<System.DateTime> value);
		
		partial void OnDATELOGOUTChanged();
		
		partial void OnUSERKEYChanging(string value);
		
		partial void OnUSERKEYChanged();
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
