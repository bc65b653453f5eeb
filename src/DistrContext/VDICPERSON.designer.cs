#pragma warning disable 1591

namespace DistrContext
{
	using Devart.Data.Linq;
	using Devart.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::Devart.Data.Linq.Mapping.TableAttribute(Name="DISTRDEV.V_DIC_PERSON")]
	public class VDICPERSON : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private long? _CODE;

		private string _NAME;

		private string _NAMELANG2;

		private string _FULLNAME;

		private string _FULLNAMELANG2;

		private string _LASTNAME;

		private string _FIRSTNAME;

		private string _PATRONYMICNAME;

		private string _LASTNAMELANG2;

		private string _FIRSTNAMELANG2;

		private string _PATRONYMICLANG2;

		private string _INN;

		private string _ADDRESSREGISTRATION;

		private string _PASPORTSERIES;

		private string _PASPORTNUMBER;

		private System.DateTime? _PASPORTDATEGIVEN;

		private string _PASPORTGIVENBY;

		private long? _SEX;

		private long? _THROUGHCODE;

		private decimal? _ISINTRADEUNION;

		private long? _USERID;

		private decimal? _GOODLIMIT;

		public VDICPERSON()
		{
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", CanBeNull=false, DbType="NUMBER(12) NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE", DbType="NUMBER(12) NULL", UpdateCheck=UpdateCheck.Never)]
		public long? CODE
		{
			get
			{
				return this._CODE;
			}
			set
			{
				if ((this._CODE != value))
				{
					this.SendPropertyChanging();
					this._CODE = value;
					this.SendPropertyChanged("CODE");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="NAME_LANG2", Storage="_NAMELANG2", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string NAMELANG2
		{
			get
			{
				return this._NAMELANG2;
			}
			set
			{
				if ((this._NAMELANG2 != value))
				{
					this.SendPropertyChanging();
					this._NAMELANG2 = value;
					this.SendPropertyChanged("NAMELANG2");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="FULL_NAME", Storage="_FULLNAME", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string FULLNAME
		{
			get
			{
				return this._FULLNAME;
			}
			set
			{
				if ((this._FULLNAME != value))
				{
					this.SendPropertyChanging();
					this._FULLNAME = value;
					this.SendPropertyChanged("FULLNAME");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="FULL_NAME_LANG2", Storage="_FULLNAMELANG2", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string FULLNAMELANG2
		{
			get
			{
				return this._FULLNAMELANG2;
			}
			set
			{
				if ((this._FULLNAMELANG2 != value))
				{
					this.SendPropertyChanging();
					this._FULLNAMELANG2 = value;
					this.SendPropertyChanged("FULLNAMELANG2");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="LAST_NAME", Storage="_LASTNAME", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string LASTNAME
		{
			get
			{
				return this._LASTNAME;
			}
			set
			{
				if ((this._LASTNAME != value))
				{
					this.SendPropertyChanging();
					this._LASTNAME = value;
					this.SendPropertyChanged("LASTNAME");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="FIRST_NAME", Storage="_FIRSTNAME", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string FIRSTNAME
		{
			get
			{
				return this._FIRSTNAME;
			}
			set
			{
				if ((this._FIRSTNAME != value))
				{
					this.SendPropertyChanging();
					this._FIRSTNAME = value;
					this.SendPropertyChanged("FIRSTNAME");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="PATRONYMIC_NAME", Storage="_PATRONYMICNAME", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string PATRONYMICNAME
		{
			get
			{
				return this._PATRONYMICNAME;
			}
			set
			{
				if ((this._PATRONYMICNAME != value))
				{
					this.SendPropertyChanging();
					this._PATRONYMICNAME = value;
					this.SendPropertyChanged("PATRONYMICNAME");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="LAST_NAME_LANG2", Storage="_LASTNAMELANG2", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string LASTNAMELANG2
		{
			get
			{
				return this._LASTNAMELANG2;
			}
			set
			{
				if ((this._LASTNAMELANG2 != value))
				{
					this.SendPropertyChanging();
					this._LASTNAMELANG2 = value;
					this.SendPropertyChanged("LASTNAMELANG2");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="FIRST_NAME_LANG2", Storage="_FIRSTNAMELANG2", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string FIRSTNAMELANG2
		{
			get
			{
				return this._FIRSTNAMELANG2;
			}
			set
			{
				if ((this._FIRSTNAMELANG2 != value))
				{
					this.SendPropertyChanging();
					this._FIRSTNAMELANG2 = value;
					this.SendPropertyChanged("FIRSTNAMELANG2");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="PATRONYMIC_LANG2", Storage="_PATRONYMICLANG2", DbType="VARCHAR2(4000 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string PATRONYMICLANG2
		{
			get
			{
				return this._PATRONYMICLANG2;
			}
			set
			{
				if ((this._PATRONYMICLANG2 != value))
				{
					this.SendPropertyChanging();
					this._PATRONYMICLANG2 = value;
					this.SendPropertyChanged("PATRONYMICLANG2");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="VARCHAR2(12 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged("INN");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="ADDRESS_REGISTRATION", Storage="_ADDRESSREGISTRATION", DbType="VARCHAR2(200 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string ADDRESSREGISTRATION
		{
			get
			{
				return this._ADDRESSREGISTRATION;
			}
			set
			{
				if ((this._ADDRESSREGISTRATION != value))
				{
					this.SendPropertyChanging();
					this._ADDRESSREGISTRATION = value;
					this.SendPropertyChanged("ADDRESSREGISTRATION");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="PASPORT_SERIES", Storage="_PASPORTSERIES", DbType="VARCHAR2(2 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string PASPORTSERIES
		{
			get
			{
				return this._PASPORTSERIES;
			}
			set
			{
				if ((this._PASPORTSERIES != value))
				{
					this.SendPropertyChanging();
					this._PASPORTSERIES = value;
					this.SendPropertyChanged("PASPORTSERIES");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="PASPORT_NUMBER", Storage="_PASPORTNUMBER", DbType="VARCHAR2(6 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string PASPORTNUMBER
		{
			get
			{
				return this._PASPORTNUMBER;
			}
			set
			{
				if ((this._PASPORTNUMBER != value))
				{
					this.SendPropertyChanging();
					this._PASPORTNUMBER = value;
					this.SendPropertyChanged("PASPORTNUMBER");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="PASPORT_DATE_GIVEN", Storage="_PASPORTDATEGIVEN", DbType="DATE NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime? PASPORTDATEGIVEN
		{
			get
			{
				return this._PASPORTDATEGIVEN;
			}
			set
			{
				if ((this._PASPORTDATEGIVEN != value))
				{
					this.SendPropertyChanging();
					this._PASPORTDATEGIVEN = value;
					this.SendPropertyChanged("PASPORTDATEGIVEN");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="PASPORT_GIVEN_BY", Storage="_PASPORTGIVENBY", DbType="VARCHAR2(200 CHAR) NULL", UpdateCheck=UpdateCheck.Never)]
		public string PASPORTGIVENBY
		{
			get
			{
				return this._PASPORTGIVENBY;
			}
			set
			{
				if ((this._PASPORTGIVENBY != value))
				{
					this.SendPropertyChanging();
					this._PASPORTGIVENBY = value;
					this.SendPropertyChanged("PASPORTGIVENBY");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Storage="_SEX", DbType="NUMBER(12) NULL", UpdateCheck=UpdateCheck.Never)]
		public long? SEX
		{
			get
			{
				return this._SEX;
			}
			set
			{
				if ((this._SEX != value))
				{
					this.SendPropertyChanging();
					this._SEX = value;
					this.SendPropertyChanged("SEX");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="THROUGH_CODE", Storage="_THROUGHCODE", DbType="NUMBER(12) NULL", UpdateCheck=UpdateCheck.Never)]
		public long? THROUGHCODE
		{
			get
			{
				return this._THROUGHCODE;
			}
			set
			{
				if ((this._THROUGHCODE != value))
				{
					this.SendPropertyChanging();
					this._THROUGHCODE = value;
					this.SendPropertyChanged("THROUGHCODE");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="IS_IN_TRADE_UNION", Storage="_ISINTRADEUNION", DbType="NUMBER NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal? ISINTRADEUNION
		{
			get
			{
				return this._ISINTRADEUNION;
			}
			set
			{
				if ((this._ISINTRADEUNION != value))
				{
					this.SendPropertyChanging();
					this._ISINTRADEUNION = value;
					this.SendPropertyChanged("ISINTRADEUNION");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="USER_ID", Storage="_USERID", DbType="NUMBER(12) NULL", UpdateCheck=UpdateCheck.Never)]
		public long? USERID
		{
			get
			{
				return this._USERID;
			}
			set
			{
				if ((this._USERID != value))
				{
					this.SendPropertyChanging();
					this._USERID = value;
					this.SendPropertyChanged("USERID");
				}
			}
		}
		[Devart.Data.Linq.Mapping.ColumnAttribute(Name="GOOD_LIMIT", Storage="_GOODLIMIT", DbType="NUMBER(23,2) NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal? GOODLIMIT
		{
			get
			{
				return this._GOODLIMIT;
			}
			set
			{
				if ((this._GOODLIMIT != value))
				{
					this.SendPropertyChanging();
					this._GOODLIMIT = value;
					this.SendPropertyChanged("GOODLIMIT");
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
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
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
