/*
 * Plain records with no behavior: a package with status, size, type and display name, plus its
 * ProductMapBean list, which stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace BaseDll.Mode.Recharge
{
    public class PackageBean
    {
        public string PackageId;
        public int Status;
        public int PackageSize;
        public int Type;
        public string ShowName;

        public string ProductArr;
        public List<ProductMapBean> ProductList;
    }

    public class ProductMapBean
    {
        public string AreaSrc;
        public int MobileType;
        public string ProductId;
    }
}
