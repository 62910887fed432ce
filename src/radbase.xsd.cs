/*
 * Holds strongly typed row classes for seven DataSet tables. Most of them expose each column as a
 * property that reads or writes the row's value through the table's DataColumn object. Each row
 * class reaches its columns through a typed table reference, for example tabledtingoods, which the
 * internal constructor casts from Table while the table builds the row. Getters unbox the stored
 * object to string, int or decimal. When the column holds DBNull, the cast fails and the getter
 * rethrows that InvalidCastException as a StrongTypingException. Paired Is…Null and Set…Null
 * methods test for and store DBNull, so callers check a column with Is…Null before reading it.
 */
namespace 商品管理软件 {
    
    
    /// <summary>
    ///表示强类型数据集。
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet {
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        public partial class dtsstatRow : global::System.Data.DataRow {

            /// <summary>
            /// Is商品名称Null tells whether this dtsstat row holds DBNull in 商品名称. It checks without
            /// converting the value, so it does not fail on a null column, and it is the test to
            /// make before using the value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                // DataRow.IsNull with a DataColumn examines the row's default version. During an
                // edit opened with BeginEdit, that means the proposed value is the one tested.
                return this.IsNull(this.tabledtsstat.商品名称Column);
            }
            
            /// <summary>
            /// Set商品名称Null is the inverse of the check above: once it runs, Is商品名称Null returns true
            /// until another value is written to the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                // Convert.DBNull is DBNull.Value. Writing it through the indexer raises the
                // table's column-change events like any other write, and throws
                // NoNullAllowedException if the column has AllowDBNull set to false.
                this[this.tabledtsstat.商品名称Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each further Is…Null and Set…Null pair in this row applies the same test-and-clear
            /// pattern to one column, here 本班库存. Checking or clearing one column never touches
            /// another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is本班库存Null() {
                return this.IsNull(this.tabledtsstat.本班库存Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set本班库存Null() {
                // For a row attached to its table and in the Unchanged state, this write moves
                // RowState to Modified, and the row stays changed until AcceptChanges or
                // RejectChanges is called.
                this[this.tabledtsstat.本班库存Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 本班销售 is tested and cleared separately from 本班库存, so a row can hold a value in one
            /// while the other is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is本班销售Null() {
                return this.IsNull(this.tabledtsstat.本班销售Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set本班销售Null() {
                this[this.tabledtsstat.本班销售Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result here means 售价 holds DBNull, which is not the same as zero. A row that
            /// stores 0 in a numeric column makes Is售价Null return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is售价Null() {
                return this.IsNull(this.tabledtsstat.售价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set售价Null() {
                // After this call the column reads back as DBNull through the indexer, and
                // Is售价Null returns true.
                this[this.tabledtsstat.售价Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Example: after Set销售金额Null(), Is销售金额Null() returns true. Once a value such as 0 is
            /// written to the column again, it returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is销售金额Null() {
                return this.IsNull(this.tabledtsstat.销售金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set销售金额Null() {
                this[this.tabledtsstat.销售金额Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 仓库库存 has its own pair as well; clearing it leaves the other quantity-style columns
            /// of the row as they were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is仓库库存Null() {
                return this.IsNull(this.tabledtsstat.仓库库存Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set仓库库存Null() {
                this[this.tabledtsstat.仓库库存Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 进货单位 is one of several columns that this row shares by name with the dtingoods,
            /// dtoutgoods, dtdepotin and dtdepotre rows. Each table still has its own DataColumn,
            /// so the helpers here affect only this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货单位Null() {
                return this.IsNull(this.tabledtsstat.进货单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货单位Null() {
                this[this.tabledtsstat.进货单位Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same test for 单位 against the column object held by this row's typed table reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is单位Null() {
                return this.IsNull(this.tabledtsstat.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set单位Null() {
                this[this.tabledtsstat.单位Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 每箱数量 is checked here as a raw DBNull test, with no numeric conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is每箱数量Null() {
                return this.IsNull(this.tabledtsstat.每箱数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set每箱数量Null() {
                this[this.tabledtsstat.每箱数量Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The columns from 商品名称2 onward repeat the first group's names with a 2 suffix. Each
            /// is a separate DataColumn, so clearing 商品名称 leaves 商品名称2 untouched and the two must
            /// be checked separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称2Null() {
                return this.IsNull(this.tabledtsstat.商品名称2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称2Null() {
                // Clears only 商品名称2. Is商品名称Null keeps whatever result it had before this call.
                this[this.tabledtsstat.商品名称2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 本班库存2 pairs with the test for 本班库存 above but reads a different column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is本班库存2Null() {
                return this.IsNull(this.tabledtsstat.本班库存2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set本班库存2Null() {
                this[this.tabledtsstat.本班库存2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is本班销售2Null() {
                return this.IsNull(this.tabledtsstat.本班销售2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set本班销售2Null() {
                this[this.tabledtsstat.本班销售2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like 售价, a stored zero in 售价2 makes this return false; only DBNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is售价2Null() {
                return this.IsNull(this.tabledtsstat.售价2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set售价2Null() {
                this[this.tabledtsstat.售价2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests 销售金额2 in isolation; 销售金额 keeps its own state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is销售金额2Null() {
                return this.IsNull(this.tabledtsstat.销售金额2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set销售金额2Null() {
                this[this.tabledtsstat.销售金额2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is仓库库存2Null() {
                return this.IsNull(this.tabledtsstat.仓库库存2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set仓库库存2Null() {
                this[this.tabledtsstat.仓库库存2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 进货单位2 follows the same DBNull test as the other suffixed columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货单位2Null() {
                return this.IsNull(this.tabledtsstat.进货单位2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货单位2Null() {
                this[this.tabledtsstat.进货单位2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is单位2Null() {
                return this.IsNull(this.tabledtsstat.单位2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set单位2Null() {
                this[this.tabledtsstat.单位2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last pair of this row: 每箱数量2 is tested and cleared on its own, like each column
            /// before it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is每箱数量2Null() {
                return this.IsNull(this.tabledtsstat.每箱数量2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set每箱数量2Null() {
                // Like the other Set…Null methods, this write goes through the row indexer, so
                // column-change events fire and RowState can change.
                this[this.tabledtsstat.每箱数量2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtingoodsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the owning table, assigned once in the constructor. Every property and
            /// null helper of this row goes through it to get the DataColumn objects for dtingoods.
            /// </summary>
            private dtingoodsDataTable tabledtingoods;

            /// <summary>
            /// The constructor is internal, so code outside the assembly cannot build these rows
            /// with new. Rows come from the table's own row-creation path, which supplies the
            /// DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtingoodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already tied the row to its table, so Table is set by
                // this point. The cast throws InvalidCastException if that table is not a
                // dtingoodsDataTable.
                this.tabledtingoods = ((dtingoodsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading 商品名称 returns the stored string, or throws StrongTypingException if the
            /// column holds DBNull. Writing stores the given value through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称 {
                get {
                    try {
                        // Casting DBNull.Value to string throws InvalidCastException instead of
                        // yielding null. That exception is what the catch below turns into a
                        // StrongTypingException.
                        return ((string)(this[this.tabledtingoods.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The caught InvalidCastException is kept as the inner exception, and the
                        // fixed message names the table and column. Callers avoid this path by
                        // testing Is商品名称Null first.
                        throw new global::System.Data.StrongTypingException("表“dtingoods”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes go through the DataRow indexer, so the column converts or rejects the
                    // value and raises its change events. Set商品名称Null is the explicit way to store
                    // DBNull.
                    this[this.tabledtingoods.商品名称Column] = value;
                }
            }
            
            /// <summary>
            /// 进货数量 is an int, so the getter unboxes the stored object. On a new row whose column
            /// has no default value the cell is DBNull, and the getter throws instead of returning
            /// 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 进货数量 {
                get {
                    try {
                        // Unboxing needs the stored object to be a boxed int; DBNull fails the
                        // cast and is reported by the catch below.
                        return ((int)(this[this.tabledtingoods.进货数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtingoods”中列“进货数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtingoods.进货数量Column] = value;
                }
            }
            
            /// <summary>
            /// Example: with 进货数量 set to 10 and 赠送数量 left as DBNull, reading 进货数量 returns 10 while
            /// reading 赠送数量 throws. Each int column needs its own Is…Null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 赠送数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtingoods.赠送数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtingoods”中列“赠送数量”的值为 DBNull。", e);
                    }
                }
                set {
                    // The int setter boxes the value before the indexer stores it; assigning 0
                    // makes Is赠送数量Null return false.
                    this[this.tabledtingoods.赠送数量Column] = value;
                }
            }
            
            /// <summary>
            /// 进货单位 follows the same read-throws-on-DBNull rule as 商品名称, but on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 进货单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtingoods.进货单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtingoods”中列“进货单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtingoods.进货单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtingoods.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtingoods”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtingoods.单位Column] = value;
                }
            }
            
            /// <summary>
            /// 每箱数量 is the third int column of this row, and its getter behaves like 进货数量 when the
            /// value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 每箱数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtingoods.每箱数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtingoods”中列“每箱数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtingoods.每箱数量Column] = value;
                }
            }
            
            /// <summary>
            /// The Is…Null methods let a caller test a column without triggering the exception that
            /// the matching property throws on a DBNull value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtingoods.商品名称Column);
            }
            
            /// <summary>
            /// After any Set…Null call on this row, the matching property throws on read until a
            /// new value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                this[this.tabledtingoods.商品名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货数量Null() {
                return this.IsNull(this.tabledtingoods.进货数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货数量Null() {
                this[this.tabledtingoods.进货数量Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For example, a row with 赠送数量 cleared makes this return true, and any sum that reads
            /// the 赠送数量 property would throw unless it checks here first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is赠送数量Null() {
                return this.IsNull(this.tabledtingoods.赠送数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set赠送数量Null() {
                this[this.tabledtingoods.赠送数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货单位Null() {
                return this.IsNull(this.tabledtingoods.进货单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货单位Null() {
                this[this.tabledtingoods.进货单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is单位Null() {
                return this.IsNull(this.tabledtingoods.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set单位Null() {
                this[this.tabledtingoods.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is每箱数量Null() {
                return this.IsNull(this.tabledtingoods.每箱数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set每箱数量Null() {
                // Storing DBNull in 每箱数量 means the int getter throws until a number is written
                // back.
                this[this.tabledtingoods.每箱数量Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtoutgoodsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for dtoutgoods rows, set once in the constructor and used by
            /// every accessor below.
            /// </summary>
            private dtoutgoodsDataTable tabledtoutgoods;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtoutgoodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties this row class to dtoutgoodsDataTable; a builder from any other
                // table type makes construction fail here.
                this.tabledtoutgoods = ((dtoutgoodsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称 {
                get {
                    try {
                        return ((string)(this[this.tabledtoutgoods.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.商品名称Column] = value;
                }
            }
            
            /// <summary>
            /// 退货数量 is an int property with the same DBNull behaviour as the quantity columns of
            /// dtingoodsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 退货数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtoutgoods.退货数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“退货数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.退货数量Column] = value;
                }
            }
            
            /// <summary>
            /// 总价 is a decimal, so the unboxing cast returns the stored amount without conversion
            /// to floating point. DBNull still throws as with the other properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal 总价 {
                get {
                    try {
                        // A boxed decimal unboxes exactly; a DBNull cell fails the cast and is
                        // reported below.
                        return ((decimal)(this[this.tabledtoutgoods.总价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“总价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.总价Column] = value;
                }
            }
            
            /// <summary>
            /// 退货原因 is a string column, and reading it on a row where it was never set throws
            /// unless the column supplies a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 退货原因 {
                get {
                    try {
                        return ((string)(this[this.tabledtoutgoods.退货原因Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“退货原因”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.退货原因Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 进货单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtoutgoods.进货单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“进货单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.进货单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtoutgoods.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 每箱数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtoutgoods.每箱数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtoutgoods”中列“每箱数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtoutgoods.每箱数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtoutgoods.商品名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                this[this.tabledtoutgoods.商品名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is退货数量Null() {
                return this.IsNull(this.tabledtoutgoods.退货数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set退货数量Null() {
                this[this.tabledtoutgoods.退货数量Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading 总价; a true result means the amount is DBNull rather than
            /// zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is总价Null() {
                return this.IsNull(this.tabledtoutgoods.总价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set总价Null() {
                this[this.tabledtoutgoods.总价Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// 退货原因 can be cleared on its own while the amount and quantity columns keep their
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is退货原因Null() {
                return this.IsNull(this.tabledtoutgoods.退货原因Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set退货原因Null() {
                this[this.tabledtoutgoods.退货原因Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货单位Null() {
                return this.IsNull(this.tabledtoutgoods.进货单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货单位Null() {
                this[this.tabledtoutgoods.进货单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is单位Null() {
                return this.IsNull(this.tabledtoutgoods.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set单位Null() {
                this[this.tabledtoutgoods.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is每箱数量Null() {
                return this.IsNull(this.tabledtoutgoods.每箱数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set每箱数量Null() {
                // Final helper of this row; after it runs, reading 每箱数量 throws
                // StrongTypingException.
                this[this.tabledtoutgoods.每箱数量Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtdepotinRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for dtdepotin rows; all column access in this class goes
            /// through it.
            /// </summary>
            private dtdepotinDataTable tabledtdepotin;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtdepotinRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same cast as the other row classes, binding the row to dtdepotinDataTable.
                this.tabledtdepotin = ((dtdepotinDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称 {
                get {
                    try {
                        return ((string)(this[this.tabledtdepotin.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotin”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotin.商品名称Column] = value;
                }
            }
            
            /// <summary>
            /// 数量 is this row's single quantity column, an int read by unboxing. DBNull makes the
            /// getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtdepotin.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotin”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotin.数量Column] = value;
                }
            }
            
            /// <summary>
            /// 进货单位 here belongs to dtdepotin; writing it changes only this table's row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 进货单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtdepotin.进货单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotin”中列“进货单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotin.进货单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtdepotin.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotin”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotin.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 每箱数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtdepotin.每箱数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotin”中列“每箱数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotin.每箱数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtdepotin.商品名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                this[this.tabledtdepotin.商品名称Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading 数量; for example, a new row left without a quantity returns
            /// true here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is数量Null() {
                return this.IsNull(this.tabledtdepotin.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set数量Null() {
                this[this.tabledtdepotin.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货单位Null() {
                return this.IsNull(this.tabledtdepotin.进货单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货单位Null() {
                this[this.tabledtdepotin.进货单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is单位Null() {
                return this.IsNull(this.tabledtdepotin.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set单位Null() {
                this[this.tabledtdepotin.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is每箱数量Null() {
                return this.IsNull(this.tabledtdepotin.每箱数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set每箱数量Null() {
                // After this call, reading 每箱数量 on this row throws until a value is assigned
                // again.
                this[this.tabledtdepotin.每箱数量Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtdepotreRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for dtdepotre rows. This class has the same five columns as
            /// dtdepotinRow but is bound to a different table.
            /// </summary>
            private dtdepotreDataTable tabledtdepotre;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtdepotreRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to dtdepotreDataTable; rows of the two depot tables cannot be
                // mixed, because this cast would fail.
                this.tabledtdepotre = ((dtdepotreDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称 {
                get {
                    try {
                        return ((string)(this[this.tabledtdepotre.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotre”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotre.商品名称Column] = value;
                }
            }
            
            /// <summary>
            /// 数量 unboxes to int and throws on DBNull, with the same behaviour as in dtdepotinRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtdepotre.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotre”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotre.数量Column] = value;
                }
            }
            
            /// <summary>
            /// 进货单位 is stored per table, so the same name here is independent of the dtdepotin
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 进货单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtdepotre.进货单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotre”中列“进货单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotre.进货单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tabledtdepotre.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotre”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotre.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int 每箱数量 {
                get {
                    try {
                        return ((int)(this[this.tabledtdepotre.每箱数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtdepotre”中列“每箱数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtdepotre.每箱数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtdepotre.商品名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                this[this.tabledtdepotre.商品名称Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers skip or default a quantity before using the 数量 property, which would
            /// otherwise throw on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is数量Null() {
                return this.IsNull(this.tabledtdepotre.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set数量Null() {
                this[this.tabledtdepotre.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is进货单位Null() {
                return this.IsNull(this.tabledtdepotre.进货单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set进货单位Null() {
                this[this.tabledtdepotre.进货单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is单位Null() {
                return this.IsNull(this.tabledtdepotre.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set单位Null() {
                this[this.tabledtdepotre.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is每箱数量Null() {
                return this.IsNull(this.tabledtdepotre.每箱数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set每箱数量Null() {
                // Clearing 每箱数量 here does not affect any other row or table.
                this[this.tabledtdepotre.每箱数量Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtcradgoodsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for dtcradgoods rows, which carry only three string columns.
            /// </summary>
            private dtcradgoodsDataTable tabledtcradgoods;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtcradgoodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts Table to dtcradgoodsDataTable so the properties below reach its column
                // objects directly.
                this.tabledtcradgoods = ((dtcradgoodsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称 {
                get {
                    try {
                        return ((string)(this[this.tabledtcradgoods.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtcradgoods”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtcradgoods.商品名称Column] = value;
                }
            }
            
            /// <summary>
            /// 商品编号 is a string, so the getter's cast fails only on DBNull. An empty string is
            /// returned as is and does not count as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品编号 {
                get {
                    try {
                        return ((string)(this[this.tabledtcradgoods.商品编号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtcradgoods”中列“商品编号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtcradgoods.商品编号Column] = value;
                }
            }
            
            /// <summary>
            /// 操作 follows the same string rule; writing it raises column-change events like every
            /// other setter here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 操作 {
                get {
                    try {
                        return ((string)(this[this.tabledtcradgoods.操作Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtcradgoods”中列“操作”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtcradgoods.操作Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtcradgoods.商品名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                this[this.tabledtcradgoods.商品名称Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests 商品编号 without reading it, so a row lacking that value can be detected without
            /// an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品编号Null() {
                return this.IsNull(this.tabledtcradgoods.商品编号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品编号Null() {
                this[this.tabledtcradgoods.商品编号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is操作Null() {
                return this.IsNull(this.tabledtcradgoods.操作Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set操作Null() {
                // Last helper of this row; afterwards Is操作Null returns true and reading 操作 throws.
                this[this.tabledtcradgoods.操作Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtcheckRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for dtcheck rows; the three string properties below use it to
            /// find their columns.
            /// </summary>
            private dtcheckDataTable tabledtcheck;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtcheckRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast binds the row to dtcheckDataTable when the table creates the row.
                this.tabledtcheck = ((dtcheckDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称 {
                get {
                    try {
                        return ((string)(this[this.tabledtcheck.商品名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtcheck”中列“商品名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtcheck.商品名称Column] = value;
                }
            }
            
            /// <summary>
            /// 商品名称2 is a separate string column from 商品名称, and reading it on DBNull throws its own
            /// StrongTypingException naming 商品名称2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称2 {
                get {
                    try {
                        return ((string)(this[this.tabledtcheck.商品名称2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtcheck”中列“商品名称2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtcheck.商品名称2Column] = value;
                }
            }
            
            /// <summary>
            /// 商品名称3 is the third string column and follows the same cast-and-rethrow rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string 商品名称3 {
                get {
                    try {
                        return ((string)(this[this.tabledtcheck.商品名称3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dtcheck”中列“商品名称3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledtcheck.商品名称3Column] = value;
                }
            }
            
            /// <summary>
            /// Tests only the first of the three name columns; the other two need their own checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称Null() {
                return this.IsNull(this.tabledtcheck.商品名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Set商品名称Null() {
                this[this.tabledtcheck.商品名称Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests 商品名称2 alone. A true result means the 商品名称2 property would throw on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Is商品名称2Null() {
                return this.IsNull(this.tabledtcheck.商品名称2Column);
            }
        }
    }
}

    #pragma warning restore 1591
