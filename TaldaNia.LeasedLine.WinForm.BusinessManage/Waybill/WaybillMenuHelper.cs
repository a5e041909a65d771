/*
 * Builds a fixed, ordered list of eleven tab names and picks a window of four consecutive tabs
 * around a given key. GetNeed calls GetAll to get a fresh list on each call and finds the key by
 * exact string match. The first, last and second-last tabs each have their own fixed window. Any
 * other key starts the window at the matched tab, moved back where needed so four tabs always fit.
 */
using System;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill
{
    public class WaybillMenuModel
    {
        public String TabName { get; set; }
        public int Order { get; set; }
    }
    public class WaybillMenuHelper
    {
        /// <summary>
        /// Window size used by the regular case; the first, last and second-last cases write the
        /// count out as literals.
        /// </summary>
        private const int NeedCount = 4;
        public List<WaybillMenuModel> GetAll()
        {
            List<WaybillMenuModel> list = new List<WaybillMenuModel>();
            // Each name's position in this list becomes its Order, so the sequence here fixes
            // which tabs count as neighbours.
            List<String> sTabName = new List<string>(){
                "tpAdd",
                "tpAffirm",
                "tpPack",
                "tpStarInStorage",

                "tpStarInfo",
                "tpMiddleInfo",
                "tpEndInfo",
                "tpSelfTake",

                "tpTransitShipment",
                "tpDeliverGoods",
                "tpGoodTrack"
            };
            for (int i = 0; i < sTabName.Count; i++)
            {
                list.Add(
                    new WaybillMenuModel()
                    {
                        Order = i,
                        TabName = sTabName[i]
                    });
            }
            return list;
        }
          
        /// <summary>
        /// 根据当前key，获取需要的四个标签页
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<WaybillMenuModel> GetNeed(string key)
        {
            List<WaybillMenuModel> list = new List<WaybillMenuModel>();
            List<WaybillMenuModel> listAll = GetAll();
            // A key that matches no tab leaves index at 0, so it gets the same first four tabs as
            // tpAdd.
            int index = 0;
            for (int i = 0; i < listAll.Count; i++)
            {
                if (listAll[i].TabName == key)
                {
                    index = i;
                    break;
                }
            }
            #region "传入第一个的时候"
            if (index == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    list.Add(listAll[i]);
                }
                return list;
            }
            #endregion
            #region "传入最后一个的时候"
            if (index == listAll.Count - 1)
            {
                // With 11 tabs this loop takes indexes 7 to 10, so tpGoodTrack itself is in the
                // result.
                for (int i = listAll.Count - 4; i < listAll.Count; i++)
                {
                    list.Add(listAll[i]);
                }
                return list;
            }
            #endregion
            #region "传入倒数第二个的时候"
            // A match at index 9 gets tabs 6 to 9, keeping one tab after it; the regular case
            // would have given 7 to 10.
            if (index == listAll.Count - 2)
            {
                // With 11 tabs this loop takes indexes 6 to 9, so the matched tab at index 9 is
                // in the result.
                for (int i = listAll.Count - 2 - 3; i < listAll.Count-1; i++)
                {
                    list.Add(listAll[i]);
                }
                return list;
            }
            #endregion
            #region "常规情况"
            // Moves the start back so four tabs fit: with 11 tabs a match at index 8 starts at 7
            // and gets 7 to 10, while index 3 gets 3 to 6.
            if (index > listAll.Count - NeedCount)
            {
                index = listAll.Count - NeedCount;
            }
            for (int i = index; i < index + NeedCount; i++)
            {
                list.Add(listAll[i]);
            }
            #endregion
            return list;
        }

    }
}
