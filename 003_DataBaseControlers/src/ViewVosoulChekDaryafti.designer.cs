#pragma warning disable 1591

namespace DataBaseControlers
{
	public class ViewVosoulChekDaryafti
	{

        private long _recIndex;

        private int _RADIF_CH;

        private string _date_ch;

        private string _date_so;

        private long _number;

        private long _mablag;

        private string _onvan;

        private int _SAN_NO;

        private string _sh_hesab;

        private string _shobe;

        private string _mem;

        private long _CODE_KF;

		public ViewVosoulChekDaryafti()
		{
		}

        public long recIndex
        {
            get
            {
                return this._recIndex;
            }
            set
            {
                if ((this._recIndex != value))
                {
                    this._recIndex = value;
                }
            }
        }

        public int RADIF_CH
        {
            get
            {
                return this._RADIF_CH;
            }
            set
            {
                if ((this._RADIF_CH != value))
                {
                    this._RADIF_CH = value;
                }
            }
        }

        public string date_ch
        {
            get
            {
                return this._date_ch;
            }
            set
            {
                if ((this._date_ch != value))
                {
                    this._date_ch = value;
                }
            }
        }

        public string date_so
        {
            get
            {
                return this._date_so;
            }
            set
            {
                if ((this._date_so != value))
                {
                    this._date_so = value;
                }
            }
        }

        public long number
        {
            get
            {
                return this._number;
            }
            set
            {
                if ((this._number != value))
                {
                    this._number = value;
                }
            }
        }

        public long mablag
        {
            get
            {
                return this._mablag;
            }
            set
            {
                if ((this._mablag != value))
                {
                    this._mablag = value;
                }
            }
        }

        public string onvan
        {
            get
            {
                return this._onvan;
            }
            set
            {
                if ((this._onvan != value))
                {
                    this._onvan = value;
                }
            }
        }

        public int SAN_NO
        {
            get
            {
                return this._SAN_NO;
            }
            set
            {
                if ((this._SAN_NO != value))
                {
                    this._SAN_NO = value;
                }
            }
        }

        public string sh_hesab
        {
            get
            {
                return this._sh_hesab;
            }
            set
            {
                if ((this._sh_hesab != value))
                {
                    this._sh_hesab = value;
                }
            }
        }

        public string shobe
        {
            get
            {
                return this._shobe;
            }
            set
            {
                if ((this._shobe != value))
                {
                    this._shobe = value;
                }
            }
        }

        public string mem
        {
            get
            {
                return this._mem;
            }
            set
            {
                if ((this._mem != value))
                {
                    this._mem = value;
                }
            }
        }

        public long CODE_KF
        {
            get
            {
                return this._CODE_KF;
            }
            set
            {
                if ((this._CODE_KF != value))
                {
                    this._CODE_KF = value;
                }
            }
        }
	}
}

namespace DataBaseControlers
{
	public class ListCode
	{
        private decimal _CodeHesab;

        private long _Mablag;

        private string _Onvan;

        private decimal _MahHesab;

        private long _ID_Level1;

        private long _ID_Level2;

        private long _ID_Level3;

        public ListCode()
        {
        }

        public decimal CodeHesab
        {
            get
            {
                return this._CodeHesab;
            }
            set
            {
                if ((this._CodeHesab != value))
                {
                    this._CodeHesab = value;
                }
            }
        }

        public long Mablag
        {
            get
            {
                return this._Mablag;
            }
            set
            {
                if ((this._Mablag != value))
                {
                    this._Mablag = value;
                }
            }
        }

        public string Onvan
        {
            get
            {
                return this._Onvan;
            }
            set
            {
                if ((this._Onvan != value))
                {
                    this._Onvan = value;
                }
            }
        }

        public decimal MahHesab
        {
            get
            {
                return this._MahHesab;
            }
            set
            {
                if ((this._MahHesab != value))
                {
                    this._MahHesab = value;
                }
            }
        }

        public long ID_Level1
        {
            get
            {
                return this._ID_Level1;
            }
            set
            {
                if ((this._ID_Level1 != value))
                {
                    this._ID_Level1 = value;
                }
            }
        }

        public long ID_Level2
        {
            get
            {
                return this._ID_Level2;
            }
            set
            {
                if ((this._ID_Level2 != value))
                {
                    this._ID_Level2 = value;
                }
            }
        }

        public long ID_Level3
        {
            get
            {
                return this._ID_Level3;
            }
            set
            {
                if ((this._ID_Level3 != value))
                {
                    this._ID_Level3 = value;
                }
            }
        }
	}
}
#pragma warning restore 1591
