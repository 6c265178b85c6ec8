/*
 * Merges several CashParam objects into one. Holder and IsCash come from the first non-null entry.
 * Species rows are merged by species type, and each later entry changes the count of an existing
 * species by its Num minus its InitNum. The bank subject, card number, borrow and lend arrays are
 * joined in input order. Null entries are skipped throughout, and an empty input gives a CashParam
 * whose arrays are all empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.calvelia.common.model;

namespace Common.Util
{
    public class CashParamUtil
    {
        /// <summary>
        /// 计算List的总长度
        /// </summary>
        private static int GetListTotalLength(List<CashParam> list)
        {
            // Adds up the Count of every element, with each element taken as a non-generic IList.
            int sum = 0;
            foreach (System.Collections.IList ilist in list)
            {
                sum += ilist.Count;
            }
            return sum;
        }
        /// <summary>
        /// 合并多个配钞单
        /// </summary>
        public static CashParam CombineCashParam(List<CashParam> cashParams)
        {
            // If every entry is null, IsCash and Holder keep the values a new CashParam starts
            // with.
            CashParam param = new CashParam();

            #region 获取cash
            foreach (var c in cashParams)
            {
                if (c != null)
                {
                    param.IsCash = c.IsCash;
                    param.Holder = c.Holder;
                    break;
                }
            }
            #endregion

            #region 获取SpeciesType,num
            // speciestypes, num and isnew are parallel lists in which index j describes one
            // species, so they must always grow together.
            var speciestypes = new List<int>();
            var num = new List<int>();
            var isnew = new List<bool>();
            foreach (var item in cashParams)
            {
                if (item == null)
                    continue;
                if (item.SpeciesType != null && item.SpeciesType.Count() > 0)
                {
                    for (int i = 0; i < item.SpeciesType.Count(); i++)
                    {
                        // Example: a first entry with species 5 and Num 10 adds the row (5, 10). A
                        // later entry with species 5, Num 3 and InitNum 8 changes that row to 10 +
                        // (3 - 8) = 5. With InitNum 15 the total would be -2, and the method
                        // throws.
                        if (speciestypes.Contains((int)item.SpeciesType[i]))
                        {
                            for (int j = 0; j < speciestypes.Count; j++)
                            {
                                if (speciestypes[j].Equals((int)item.SpeciesType[i]))
                                {
                                    num[j] += item.Num[i] - item.InitNum[i];
                                    if (num[j] < 0)
                                        throw new Exception("配钞失败，累计配钞单张数大于某币种单张数");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The first occurrence of a species keeps its full Num without
                            // subtracting InitNum, and its IsNew flag is kept. IsNew values from
                            // later occurrences are ignored.
                            speciestypes.Add(item.SpeciesType[i]);
                            num.Add(item.Num[i]);
                            isnew.Add(item.IsNew[i]);
                        }
                    }
                }
            }
            #endregion

            param.SpeciesType = speciestypes.ToArray();
            param.Num = num.ToArray();
            param.IsNew = isnew.ToArray();
            
            #region 获取bankSecondSubjectId
            // Unlike species, these values are not merged, so duplicates from different entries
            // are all kept one after another.
            var bankSecondSubjectIds = new List<int>();
            foreach (var item in cashParams)
            {
                if (item == null)
                    continue;
                if (item.BankSecondSubjectId != null && item.BankSecondSubjectId.Count() > 0)
                {
                    for (int i = 0; i < item.BankSecondSubjectId.Count(); i++)
                    { 
                        bankSecondSubjectIds.Add(item.BankSecondSubjectId[i]);
                    }                 
                }
            }
            #endregion
            param.BankSecondSubjectId = bankSecondSubjectIds.ToArray();
           
            #region 获取BankCardNo
            var bankCardNo = new List<string>();
            foreach (var item in cashParams)
            {
                if (item == null)
                    continue;
                if (item.BankCardNo != null && item.BankCardNo.Count() > 0)
                {
                    for (int i = 0; i < item.BankCardNo.Count(); i++)
                    {
                        bankCardNo.Add(item.BankCardNo[i]);
                    }
                }
            }
            #endregion
            param.BankCardNo = bankCardNo.ToArray();
            #region 获取Borrows
            // Borrows and Lends are gathered separately, so their lengths need not match each
            // other or the species arrays.
            var borrows = new List<double>();
            foreach (var item in cashParams)
            {
                if (item == null)
                    continue;
                if (item.Borrows != null && item.Borrows.Count() > 0)
                {
                    for (int i = 0; i < item.Borrows.Count(); i++)
                    {
                        borrows.Add(item.Borrows[i]);
                    }
                }
            }
            #endregion
            param.Borrows = borrows.ToArray();
            #region 获取Lends
            var lends = new List<double>();
            foreach (var item in cashParams)
            {
                if (item == null)
                    continue;
                if (item.Lends != null && item.Lends.Count() > 0)
                {
                    for (int i = 0; i < item.Lends.Count(); i++)
                    {
                        lends.Add(item.Lends[i]);
                    }
                }
            }
            #endregion
            param.Lends = lends.ToArray();
            return param;
        }
    }
}
