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

#pragma warning restore 1591
