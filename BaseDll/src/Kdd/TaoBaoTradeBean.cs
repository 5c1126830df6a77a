using System;

namespace BaseDll.Mode.Kdd
{
    /// <summary>
    /// Shop trade record. Money fields mix decimal and float, so sums across them need a type
    /// conversion. The Receiver and Buyer_payname fields are filled only when use_has_inv=true.
    /// </summary>
    public class TaoBaoTradeBean : PageBean
    {
        /// <summary>
        /// 索引ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        ///短信状态
        /// </summary>
        public string SmsStatus;
        /// <summary>
        /// 卖家昵称
        /// </summary>
        public string Seller_nick;
        /// <summary>
        /// 买家昵称 
        /// </summary>
        public string Buyer_nick;
        /// <summary>
        /// 商品标题 
        /// </summary>
        public string Title;
        /// <summary>
        /// 交易类型
        /// </summary>
        public string Type;
        /// <summary>
        /// 交易创建时间
        /// </summary>    
        public string Created;
        /// <summary>
        /// 物流订单号
        /// </summary>    
        public string Sid;
        /// <summary>
        /// 交易ID 
        /// </summary>
        public string Tid;
        /// <summary>
        /// 卖家是否已评价 
        /// </summary>
        public string Seller_rate;
        /// <summary>
        /// 买家是否已评价
        /// </summary>
        public string Buyer_rate;
        /// <summary>
        /// 交易状态
        /// </summary>
        public string Status;
        /// <summary>
        /// 商品金额 
        /// </summary>
        public decimal Payment;
        /// <summary>
        /// 优惠金额
        /// </summary>
        public float Discount_fee;
        /// <summary>
        /// 手工调整金额
        /// </summary>
        public float Adjust_fee;
        /// <summary>
        /// 邮费 
        /// </summary>
        public float Post_fee;
        /// <summary>
        /// 实付金额 
        /// </summary>
        public float Total_fee;
        /// <summary>
        /// 付款时间
        /// </summary>
        public string Pay_time;
        /// <summary>
        /// 交易结束时间 
        /// </summary>
        public string End_time;
        /// <summary>
        /// 交易修改时间
        /// </summary>
        public string Modified;
        /// <summary>
        /// 卖家发货时间
        /// </summary>
        public string Consign_time;
        /// <summary>
        /// 买家获得积分
        /// </summary>
        public int Buyer_obtain_point_fee;
        /// <summary>
        /// 交易积分
        /// </summary>
        public int Point_fee;
        /// <summary>
        /// 返点积分 
        /// </summary>
        public int Real_point_fee;
        /// <summary>
        /// 卖家实际收到金额
        /// </summary>
        public decimal Received_payment;
        /// <summary>
        /// 淘宝客佣金金额
        /// </summary>
        public decimal Commission_fee;
        /// <summary>
        /// 商品图片绝对路径
        /// </summary>
        public string Pic_path;
        /// <summary>
        /// 商品数字ID
        /// </summary>
        public string Iid;
        /// <summary>
        /// 购买数量
        /// </summary>
        public int Num;
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price;
        /// <summary>
        /// 货到付款服务费
        /// </summary>
        public decimal Cod_fee;
        /// <summary>
        /// 货到付款服务费状态
        /// </summary>
        public string Cod_status;
        /// <summary>
        /// 物流方式(use_has_inv=true返回此字段)
        /// </summary>
        public string Shipping_type;
        /// <summary>
        /// 收货人的姓名(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_name;
        /// <summary>
        /// 收货人的所在省份(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_state;
        /// <summary>
        /// 收货人的所在城市(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_city;
        /// <summary>
        /// 收货人的所在地区(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_district;
        /// <summary>
        /// 收货人的详细地址(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_address;
        /// <summary>
        /// 收货人的邮编(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_zip;
        /// <summary>
        /// 收货人的手机号码(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_mobile;
        /// <summary>
        /// 收货人的电话号码(use_has_inv=true返回此字段)
        /// </summary>
        public string Receiver_phone;
        /// <summary>
        /// 买家支付宝账号(use_has_inv=true返回此字段)
        /// </summary>
        public string Buyer_payname;
        /// <summary>
        /// 买家支付积分
        /// </summary>
        public int Buyer_pay_point_fee;
        /// <summary>
        /// 买家留言
        /// </summary>
        public string Buyer_message;
        /// <summary>
        /// 商品标题
        /// </summary>
        public string Product_title;
        /// <summary>
        /// 商品数量
        /// </summary>
        public int Product_num;
        /// <summary>
        /// 物流ID
        /// </summary>
        public string Shipping_id;
        /// <summary>
        /// 物流公司
        /// </summary>
        public string Shipping_company;
        /// <summary>
        /// 订单备注
        /// </summary>
        public string Order_demo;
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string Shop_id;
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string Shop_name;
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string Invoice_head;
        /// <summary>
        /// 买家实际支付金额
        /// </summary>
        public decimal Buyer_payment;
        /// <summary>
        /// 订单来源
        /// </summary>
        public int Source;
        /// <summary>
        /// 顶顶购班优惠
        /// </summary>
        public string Ddgbyy;
        /// <summary>
        /// 每件附加费(物品)
        /// </summary>
        public decimal Mjfwf;
        /// <summary>
        /// 每件附加费(文件)
        /// </summary>
        public decimal Mjfwf_1;
        /// <summary>
        /// 是否升级单
        /// </summary>
        public string Sfsjdd;
        /// <summary>
        /// 组ID
        /// </summary>
        public int Taobaogroupid;
        /// <summary>
        /// 是否已回复
        /// </summary>
        public string Sftq;
        /// <summary>
        /// 组标签
        /// </summary>
        public string Mb;
    }
}
