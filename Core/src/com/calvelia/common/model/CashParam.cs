/*
 * A settlement parameter that is sent as JSON. Although it derives from CollectionBase, JsonObject
 * with OptIn makes Json.NET write it as an object holding only the JsonProperty members, rather
 * than as a list. The arrays are independent properties, and nothing here keeps their lengths in
 * step.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace com.calvelia.common.model
{
    /// <summary>
    /// 配钞单：现金时为各券别的张数变化，转账时为银行科目、卡号与借贷金额。
    /// 作为列表时其元素个数即券别数。
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CashParam : CollectionBase
    {
        [JsonProperty]
        public bool IsCash { get; set; }
        [JsonProperty]
        public string Holder { get; set; }
        [JsonProperty]
        public int[] SpeciesType { get; set; }
        [JsonProperty]
        public int[] Num { get; set; }
        [JsonProperty]
        public int[] InitNum { get; set; }
        [JsonProperty]
        public bool[] IsNew { get; set; }
        [JsonProperty]
        public int[] BankSecondSubjectId { get; set; }
        [JsonProperty]
        public string[] BankCardNo { get; set; }
        [JsonProperty]
        public double[] Borrows { get; set; }
        [JsonProperty]
        public double[] Lends { get; set; }
    }
}
