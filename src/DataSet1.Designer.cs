namespace 商品管理软件 {
    
    
    /// <summary>
    ///表示在内存中缓存的有类型数据的强类型表示形式。
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet {
        
        /// <summary>
        ///表示“dtcheck”表中的强类型行。
        ///</summary>
        public partial class dtcheckRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set商品名称2Null() {
                this[this.tabledtcheck.商品名称2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is商品名称3Null() {
                return this.IsNull(this.tabledtcheck.商品名称3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set商品名称3Null() {
                this[this.tabledtcheck.商品名称3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示“dtsstatsum”表中的强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsstatsumRow : global::System.Data.DataRow {
            
            private dtsstatsumDataTable tabledtsstatsum;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsstatsumRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsstatsum = ((dtsstatsumDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 销售金额 {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsstatsum.销售金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsstatsum”中列“销售金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsstatsum.销售金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is销售金额Null() {
                return this.IsNull(this.tabledtsstatsum.销售金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set销售金额Null() {
                this[this.tabledtsstatsum.销售金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示“dtsallist”表中的强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsallistRow : global::System.Data.DataRow {
            
            private dtsallistDataTable tabledtsallist;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsallistRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsallist = ((dtsallistDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 商品名称 {
                get {
                    try {
                        return ((string)(this[this.tabledtsallist.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.商品名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 销售价格 {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsallist.销售价格Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“销售价格”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.销售价格Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtsallist.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 总价 {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsallist.总价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“总价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.总价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 销售日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtsallist.销售日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“销售日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.销售日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单据编号 {
                get {
                    try {
                        return ((string)(this[this.tabledtsallist.单据编号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“单据编号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.单据编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 售货人 {
                get {
                    try {
                        return ((string)(this[this.tabledtsallist.售货人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtsallist”中列“售货人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtsallist.售货人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtsallist.商品名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set商品名称Null() {
                this[this.tabledtsallist.商品名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is销售价格Null() {
                return this.IsNull(this.tabledtsallist.销售价格Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set销售价格Null() {
                this[this.tabledtsallist.销售价格Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tabledtsallist.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tabledtsallist.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is总价Null() {
                return this.IsNull(this.tabledtsallist.总价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set总价Null() {
                this[this.tabledtsallist.总价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is销售日期Null() {
                return this.IsNull(this.tabledtsallist.销售日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set销售日期Null() {
                this[this.tabledtsallist.销售日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单据编号Null() {
                return this.IsNull(this.tabledtsallist.单据编号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单据编号Null() {
                this[this.tabledtsallist.单据编号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is售货人Null() {
                return this.IsNull(this.tabledtsallist.售货人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set售货人Null() {
                this[this.tabledtsallist.售货人Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示“dtsstat”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsstatRowChangeEvent : global::System.EventArgs {
            
            private dtsstatRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatRowChangeEvent(dtsstatRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtingoods”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtingoodsRowChangeEvent : global::System.EventArgs {
            
            private dtingoodsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtingoodsRowChangeEvent(dtingoodsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtingoodsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtoutgoods”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtoutgoodsRowChangeEvent : global::System.EventArgs {
            
            private dtoutgoodsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtoutgoodsRowChangeEvent(dtoutgoodsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtoutgoodsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtdepotin”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtdepotinRowChangeEvent : global::System.EventArgs {
            
            private dtdepotinRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotinRowChangeEvent(dtdepotinRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotinRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtdepotre”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtdepotreRowChangeEvent : global::System.EventArgs {
            
            private dtdepotreRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotreRowChangeEvent(dtdepotreRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotreRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtcradgoods”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtcradgoodsRowChangeEvent : global::System.EventArgs {
            
            private dtcradgoodsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcradgoodsRowChangeEvent(dtcradgoodsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcradgoodsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtcheck”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtcheckRowChangeEvent : global::System.EventArgs {
            
            private dtcheckRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcheckRowChangeEvent(dtcheckRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcheckRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtsstatsum”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsstatsumRowChangeEvent : global::System.EventArgs {
            
            private dtsstatsumRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatsumRowChangeEvent(dtsstatsumRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatsumRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示“dtsallist”表中行的更改、事件和操作的事件参数类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsallistRowChangeEvent : global::System.EventArgs {
            
            private dtsallistRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsallistRowChangeEvent(dtsallistRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsallistRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void dtcheckRowChangeEventHandler(object sender, dtcheckRowChangeEvent e);
        
        public delegate void dtcradgoodsRowChangeEventHandler(object sender, dtcradgoodsRowChangeEvent e);
        
        public delegate void dtdepotinRowChangeEventHandler(object sender, dtdepotinRowChangeEvent e);
        
        public delegate void dtdepotreRowChangeEventHandler(object sender, dtdepotreRowChangeEvent e);
        
        public delegate void dtingoodsRowChangeEventHandler(object sender, dtingoodsRowChangeEvent e);
        
        public delegate void dtoutgoodsRowChangeEventHandler(object sender, dtoutgoodsRowChangeEvent e);
        
        public delegate void dtsallistRowChangeEventHandler(object sender, dtsallistRowChangeEvent e);
        
        public delegate void dtsstatRowChangeEventHandler(object sender, dtsstatRowChangeEvent e);
        
        public delegate void dtsstatsumRowChangeEventHandler(object sender, dtsstatsumRowChangeEvent e);
    }
}

namespace 商品管理软件 {
    
    
    public partial class DataSet1 : global::System.Data.DataSet {
        
        private dtsstatDataTable tabledtsstat;
        
        private dtingoodsDataTable tabledtingoods;
        
        private dtoutgoodsDataTable tabledtoutgoods;
        
        private dtdepotinDataTable tabledtdepotin;
        
        private dtdepotreDataTable tabledtdepotre;
        
        private dtcradgoodsDataTable tabledtcradgoods;
        
        private dtcheckDataTable tabledtcheck;
        
        private dtsstatsumDataTable tabledtsstatsum;
        
        private dtsallistDataTable tabledtsallist;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet1() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsstatDataTable dtsstat {
            get {
                return this.tabledtsstat;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtingoodsDataTable dtingoods {
            get {
                return this.tabledtingoods;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtoutgoodsDataTable dtoutgoods {
            get {
                return this.tabledtoutgoods;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtdepotinDataTable dtdepotin {
            get {
                return this.tabledtdepotin;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtdepotreDataTable dtdepotre {
            get {
                return this.tabledtdepotre;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtcradgoodsDataTable dtcradgoods {
            get {
                return this.tabledtcradgoods;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtcheckDataTable dtcheck {
            get {
                return this.tabledtcheck;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsstatsumDataTable dtsstatsum {
            get {
                return this.tabledtsstatsum;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsallistDataTable dtsallist {
            get {
                return this.tabledtsallist;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSet1";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet1.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtsstat = new dtsstatDataTable();
            base.Tables.Add(this.tabledtsstat);
            this.tabledtingoods = new dtingoodsDataTable();
            base.Tables.Add(this.tabledtingoods);
            this.tabledtoutgoods = new dtoutgoodsDataTable();
            base.Tables.Add(this.tabledtoutgoods);
            this.tabledtdepotin = new dtdepotinDataTable();
            base.Tables.Add(this.tabledtdepotin);
            this.tabledtdepotre = new dtdepotreDataTable();
            base.Tables.Add(this.tabledtdepotre);
            this.tabledtcradgoods = new dtcradgoodsDataTable();
            base.Tables.Add(this.tabledtcradgoods);
            this.tabledtcheck = new dtcheckDataTable();
            base.Tables.Add(this.tabledtcheck);
            this.tabledtsstatsum = new dtsstatsumDataTable();
            base.Tables.Add(this.tabledtsstatsum);
            this.tabledtsallist = new dtsallistDataTable();
            base.Tables.Add(this.tabledtsallist);
        }
        
        /// <summary>
        ///表示“dtsstat”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsstatDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column本班库存;
            
            private global::System.Data.DataColumn column本班销售;
            
            private global::System.Data.DataColumn column售价;
            
            private global::System.Data.DataColumn column销售金额;
            
            private global::System.Data.DataColumn column仓库库存;
            
            private global::System.Data.DataColumn column进货单位;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column每箱数量;
            
            private global::System.Data.DataColumn column商品名称2;
            
            private global::System.Data.DataColumn column本班库存2;
            
            private global::System.Data.DataColumn column本班销售2;
            
            private global::System.Data.DataColumn column售价2;
            
            private global::System.Data.DataColumn column销售金额2;
            
            private global::System.Data.DataColumn column仓库库存2;
            
            private global::System.Data.DataColumn column进货单位2;
            
            private global::System.Data.DataColumn column单位2;
            
            private global::System.Data.DataColumn column每箱数量2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatDataTable() {
                this.TableName = "dtsstat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 本班库存Column {
                get {
                    return this.column本班库存;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 本班销售Column {
                get {
                    return this.column本班销售;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 售价Column {
                get {
                    return this.column售价;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 销售金额Column {
                get {
                    return this.column销售金额;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 仓库库存Column {
                get {
                    return this.column仓库库存;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货单位Column {
                get {
                    return this.column进货单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 每箱数量Column {
                get {
                    return this.column每箱数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称2Column {
                get {
                    return this.column商品名称2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 本班库存2Column {
                get {
                    return this.column本班库存2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 本班销售2Column {
                get {
                    return this.column本班销售2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 售价2Column {
                get {
                    return this.column售价2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 销售金额2Column {
                get {
                    return this.column销售金额2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 仓库库存2Column {
                get {
                    return this.column仓库库存2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货单位2Column {
                get {
                    return this.column进货单位2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位2Column {
                get {
                    return this.column单位2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 每箱数量2Column {
                get {
                    return this.column每箱数量2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatRow this[int index] {
                get {
                    return ((dtsstatRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtsstatRow(dtsstatRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatRow AdddtsstatRow(string 商品名称, int 本班库存, int 本班销售, decimal 售价, decimal 销售金额, int 仓库库存, string 进货单位, string 单位, int 每箱数量, string 商品名称2, int 本班库存2, int 本班销售2, decimal 售价2, decimal 销售金额2, int 仓库库存2, string 进货单位2, string 单位2, int 每箱数量2) {
                dtsstatRow rowdtsstatRow = ((dtsstatRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        本班库存,
                        本班销售,
                        售价,
                        销售金额,
                        仓库库存,
                        进货单位,
                        单位,
                        每箱数量,
                        商品名称2,
                        本班库存2,
                        本班销售2,
                        售价2,
                        销售金额2,
                        仓库库存2,
                        进货单位2,
                        单位2,
                        每箱数量2};
                rowdtsstatRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtsstatRow);
                return rowdtsstatRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtsstatDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column本班库存 = new global::System.Data.DataColumn("本班库存", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column本班库存);
                this.column本班销售 = new global::System.Data.DataColumn("本班销售", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column本班销售);
                this.column售价 = new global::System.Data.DataColumn("售价", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column售价);
                this.column销售金额 = new global::System.Data.DataColumn("销售金额", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column销售金额);
                this.column仓库库存 = new global::System.Data.DataColumn("仓库库存", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column仓库库存);
                this.column进货单位 = new global::System.Data.DataColumn("进货单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货单位);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column每箱数量 = new global::System.Data.DataColumn("每箱数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column每箱数量);
                this.column商品名称2 = new global::System.Data.DataColumn("商品名称2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称2);
                this.column本班库存2 = new global::System.Data.DataColumn("本班库存2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column本班库存2);
                this.column本班销售2 = new global::System.Data.DataColumn("本班销售2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column本班销售2);
                this.column售价2 = new global::System.Data.DataColumn("售价2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column售价2);
                this.column销售金额2 = new global::System.Data.DataColumn("销售金额2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column销售金额2);
                this.column仓库库存2 = new global::System.Data.DataColumn("仓库库存2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column仓库库存2);
                this.column进货单位2 = new global::System.Data.DataColumn("进货单位2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货单位2);
                this.column单位2 = new global::System.Data.DataColumn("单位2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位2);
                this.column每箱数量2 = new global::System.Data.DataColumn("每箱数量2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column每箱数量2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatRow NewdtsstatRow() {
                return ((dtsstatRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsstatRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsstatRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtingoods”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtingoodsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column进货数量;
            
            private global::System.Data.DataColumn column赠送数量;
            
            private global::System.Data.DataColumn column进货单位;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column每箱数量;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtingoodsDataTable() {
                this.TableName = "dtingoods";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货数量Column {
                get {
                    return this.column进货数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 赠送数量Column {
                get {
                    return this.column赠送数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货单位Column {
                get {
                    return this.column进货单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 每箱数量Column {
                get {
                    return this.column每箱数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtingoodsRow this[int index] {
                get {
                    return ((dtingoodsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtingoodsRow(dtingoodsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtingoodsRow AdddtingoodsRow(string 商品名称, int 进货数量, int 赠送数量, string 进货单位, string 单位, int 每箱数量) {
                dtingoodsRow rowdtingoodsRow = ((dtingoodsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        进货数量,
                        赠送数量,
                        进货单位,
                        单位,
                        每箱数量};
                rowdtingoodsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtingoodsRow);
                return rowdtingoodsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtingoodsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column进货数量 = new global::System.Data.DataColumn("进货数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货数量);
                this.column赠送数量 = new global::System.Data.DataColumn("赠送数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column赠送数量);
                this.column进货单位 = new global::System.Data.DataColumn("进货单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货单位);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column每箱数量 = new global::System.Data.DataColumn("每箱数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column每箱数量);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtingoodsRow NewdtingoodsRow() {
                return ((dtingoodsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtingoodsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtingoodsRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtoutgoods”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtoutgoodsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column退货数量;
            
            private global::System.Data.DataColumn column总价;
            
            private global::System.Data.DataColumn column退货原因;
            
            private global::System.Data.DataColumn column进货单位;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column每箱数量;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtoutgoodsDataTable() {
                this.TableName = "dtoutgoods";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 退货数量Column {
                get {
                    return this.column退货数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 总价Column {
                get {
                    return this.column总价;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 退货原因Column {
                get {
                    return this.column退货原因;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货单位Column {
                get {
                    return this.column进货单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 每箱数量Column {
                get {
                    return this.column每箱数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtoutgoodsRow this[int index] {
                get {
                    return ((dtoutgoodsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtoutgoodsRow(dtoutgoodsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtoutgoodsRow AdddtoutgoodsRow(string 商品名称, int 退货数量, decimal 总价, string 退货原因, string 进货单位, string 单位, int 每箱数量) {
                dtoutgoodsRow rowdtoutgoodsRow = ((dtoutgoodsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        退货数量,
                        总价,
                        退货原因,
                        进货单位,
                        单位,
                        每箱数量};
                rowdtoutgoodsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtoutgoodsRow);
                return rowdtoutgoodsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtoutgoodsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column退货数量 = new global::System.Data.DataColumn("退货数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column退货数量);
                this.column总价 = new global::System.Data.DataColumn("总价", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column总价);
                this.column退货原因 = new global::System.Data.DataColumn("退货原因", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column退货原因);
                this.column进货单位 = new global::System.Data.DataColumn("进货单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货单位);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column每箱数量 = new global::System.Data.DataColumn("每箱数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column每箱数量);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtoutgoodsRow NewdtoutgoodsRow() {
                return ((dtoutgoodsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtoutgoodsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtoutgoodsRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtdepotin”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtdepotinDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column数量;
            
            private global::System.Data.DataColumn column进货单位;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column每箱数量;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotinDataTable() {
                this.TableName = "dtdepotin";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 数量Column {
                get {
                    return this.column数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货单位Column {
                get {
                    return this.column进货单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 每箱数量Column {
                get {
                    return this.column每箱数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotinRow this[int index] {
                get {
                    return ((dtdepotinRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtdepotinRow(dtdepotinRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotinRow AdddtdepotinRow(string 商品名称, int 数量, string 进货单位, string 单位, int 每箱数量) {
                dtdepotinRow rowdtdepotinRow = ((dtdepotinRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        数量,
                        进货单位,
                        单位,
                        每箱数量};
                rowdtdepotinRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtdepotinRow);
                return rowdtdepotinRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtdepotinDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column数量 = new global::System.Data.DataColumn("数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column进货单位 = new global::System.Data.DataColumn("进货单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货单位);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column每箱数量 = new global::System.Data.DataColumn("每箱数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column每箱数量);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotinRow NewdtdepotinRow() {
                return ((dtdepotinRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtdepotinRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtdepotinRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtdepotre”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtdepotreDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column数量;
            
            private global::System.Data.DataColumn column进货单位;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column每箱数量;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotreDataTable() {
                this.TableName = "dtdepotre";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 数量Column {
                get {
                    return this.column数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 进货单位Column {
                get {
                    return this.column进货单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 每箱数量Column {
                get {
                    return this.column每箱数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotreRow this[int index] {
                get {
                    return ((dtdepotreRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtdepotreRow(dtdepotreRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotreRow AdddtdepotreRow(string 商品名称, int 数量, string 进货单位, string 单位, int 每箱数量) {
                dtdepotreRow rowdtdepotreRow = ((dtdepotreRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        数量,
                        进货单位,
                        单位,
                        每箱数量};
                rowdtdepotreRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtdepotreRow);
                return rowdtdepotreRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtdepotreDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column数量 = new global::System.Data.DataColumn("数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column进货单位 = new global::System.Data.DataColumn("进货单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column进货单位);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column每箱数量 = new global::System.Data.DataColumn("每箱数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column每箱数量);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtdepotreRow NewdtdepotreRow() {
                return ((dtdepotreRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtdepotreRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtdepotreRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtcradgoods”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtcradgoodsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column商品编号;
            
            private global::System.Data.DataColumn column操作;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcradgoodsDataTable() {
                this.TableName = "dtcradgoods";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品编号Column {
                get {
                    return this.column商品编号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 操作Column {
                get {
                    return this.column操作;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcradgoodsRow this[int index] {
                get {
                    return ((dtcradgoodsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtcradgoodsRow(dtcradgoodsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcradgoodsRow AdddtcradgoodsRow(string 商品名称, string 商品编号, string 操作) {
                dtcradgoodsRow rowdtcradgoodsRow = ((dtcradgoodsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        商品编号,
                        操作};
                rowdtcradgoodsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtcradgoodsRow);
                return rowdtcradgoodsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtcradgoodsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column商品编号 = new global::System.Data.DataColumn("商品编号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品编号);
                this.column操作 = new global::System.Data.DataColumn("操作", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column操作);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcradgoodsRow NewdtcradgoodsRow() {
                return ((dtcradgoodsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtcradgoodsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtcradgoodsRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtcheck”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtcheckDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column商品名称2;
            
            private global::System.Data.DataColumn column商品名称3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcheckDataTable() {
                this.TableName = "dtcheck";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称2Column {
                get {
                    return this.column商品名称2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称3Column {
                get {
                    return this.column商品名称3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcheckRow this[int index] {
                get {
                    return ((dtcheckRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtcheckRow(dtcheckRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcheckRow AdddtcheckRow(string 商品名称, string 商品名称2, string 商品名称3) {
                dtcheckRow rowdtcheckRow = ((dtcheckRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        商品名称2,
                        商品名称3};
                rowdtcheckRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtcheckRow);
                return rowdtcheckRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtcheckDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column商品名称2 = new global::System.Data.DataColumn("商品名称2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称2);
                this.column商品名称3 = new global::System.Data.DataColumn("商品名称3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称3);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtcheckRow NewdtcheckRow() {
                return ((dtcheckRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtcheckRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtcheckRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtsstatsum”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsstatsumDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column销售金额;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatsumDataTable() {
                this.TableName = "dtsstatsum";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 销售金额Column {
                get {
                    return this.column销售金额;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatsumRow this[int index] {
                get {
                    return ((dtsstatsumRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtsstatsumRow(dtsstatsumRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatsumRow AdddtsstatsumRow(decimal 销售金额) {
                dtsstatsumRow rowdtsstatsumRow = ((dtsstatsumRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        销售金额};
                rowdtsstatsumRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtsstatsumRow);
                return rowdtsstatsumRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtsstatsumDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column销售金额 = new global::System.Data.DataColumn("销售金额", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column销售金额);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsstatsumRow NewdtsstatsumRow() {
                return ((dtsstatsumRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsstatsumRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsstatsumRow);
            }
            
        }
        
        /// <summary>
        ///表示“dtsallist”表的强类型数据表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsallistDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn column商品名称;
            
            private global::System.Data.DataColumn column销售价格;
            
            private global::System.Data.DataColumn column数量;
            
            private global::System.Data.DataColumn column总价;
            
            private global::System.Data.DataColumn column销售日期;
            
            private global::System.Data.DataColumn column单据编号;
            
            private global::System.Data.DataColumn column售货人;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsallistDataTable() {
                this.TableName = "dtsallist";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 商品名称Column {
                get {
                    return this.column商品名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 销售价格Column {
                get {
                    return this.column销售价格;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 数量Column {
                get {
                    return this.column数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 总价Column {
                get {
                    return this.column总价;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 销售日期Column {
                get {
                    return this.column销售日期;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单据编号Column {
                get {
                    return this.column单据编号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 售货人Column {
                get {
                    return this.column售货人;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsallistRow this[int index] {
                get {
                    return ((dtsallistRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtsallistRow(dtsallistRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsallistRow AdddtsallistRow(string 商品名称, decimal 销售价格, int 数量, decimal 总价, global::System.DateTime 销售日期, string 单据编号, string 售货人) {
                dtsallistRow rowdtsallistRow = ((dtsallistRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        商品名称,
                        销售价格,
                        数量,
                        总价,
                        销售日期,
                        单据编号,
                        售货人};
                rowdtsallistRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtsallistRow);
                return rowdtsallistRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtsallistDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column商品名称 = new global::System.Data.DataColumn("商品名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column商品名称);
                this.column销售价格 = new global::System.Data.DataColumn("销售价格", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column销售价格);
                this.column数量 = new global::System.Data.DataColumn("数量", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column总价 = new global::System.Data.DataColumn("总价", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column总价);
                this.column销售日期 = new global::System.Data.DataColumn("销售日期", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column销售日期);
                this.column单据编号 = new global::System.Data.DataColumn("单据编号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单据编号);
                this.column售货人 = new global::System.Data.DataColumn("售货人", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column售货人);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsallistRow NewdtsallistRow() {
                return ((dtsallistRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsallistRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsallistRow);
            }
            
        }
        
        public partial class dtsstatRow : global::System.Data.DataRow {
            
            private dtsstatDataTable tabledtsstat;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsstatRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsstat = ((dtsstatDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
