/*
 * Exposes public fields through read-only properties, so values are written straight to the fields
 * and read back through the properties. CreateTime parses the createTime text each time it is
 * read.
 */
using System;

namespace com.calvelia.basebusiness.model
{
    public class InterestMdl
    {
        public int Id;

        /// <summary>
        /// iId only mirrors the Id field.
        /// </summary>
        public int iId
        {
            get
            {
                return Id;
            }
        }

        public string memo;

        public string Memo
        {
            get
            {
                return memo;
            }
        }

        /// <summary>
        /// typeId has no property, unlike the other fields, so it can be reached only as a field.
        /// </summary>
        public int typeId;

        public string typeName;

        public string TypeName
        {
            get
            {
                return typeName;
            }
        }
        public double yearInterest;

        public double YearInterest
        {
            get
            {
                return yearInterest;
            }
        }

        public string createTime;

        public DateTime CreateTime
        {
            get
            {
                // A null createTime gives DateTime.MinValue, and unparsable text throws
                // FormatException; parsing follows the current culture.
                return Convert.ToDateTime(createTime);
            }
        }

        public int howLongId;

        public int HowLongId
        {
            get
            {
                return howLongId;
            }
        }

        public string howLongName;

        public string HowLongName
        {
            get
            {
                return howLongName;
            }
        }
    }
}
