-- Database simplec of 商品管理软件: tables and the seed rows the program needs.
-- Run on SQL Server with: sqlcmd -S <server> -i db/simplec.sql
CREATE DATABASE simplec;
GO
USE simplec;
GO

-- Users; 密码 is config.GetMd5 of the password (lowercase hex MD5 of its UTF-8 bytes).
CREATE TABLE user_list (
    用户名称 nvarchar(50) NOT NULL PRIMARY KEY,
    密码 nvarchar(50) NOT NULL,
    用户组 nvarchar(50) NOT NULL,
    备注 nvarchar(50) NULL
);

-- Groups; 功能列表 is a comma-separated list of function rights with a trailing comma.
CREATE TABLE user_class (
    组名称 nvarchar(50) NOT NULL PRIMARY KEY,
    功能列表 nvarchar(500) NOT NULL
);

-- Product categories; 图片 is a file name in the program's typeimg folder.
CREATE TABLE commodity_class (
    id int IDENTITY(1,1) PRIMARY KEY,
    商品分类 nvarchar(50) NOT NULL,
    图片 nvarchar(100) NOT NULL
);

-- Warehouse stock and product master; 备注 holds the per-box quantity (每箱数量) as text.
CREATE TABLE depot_center (
    商品名称 nvarchar(100) NOT NULL PRIMARY KEY,
    商品编号 nvarchar(50) NULL,
    商品分类 nvarchar(50) NULL,
    价格 money NOT NULL,
    成本 money NOT NULL,
    进货价格 money NULL,
    库存数量 smallint NOT NULL,
    单位 nvarchar(10) NULL,
    进货单位 nvarchar(10) NULL,
    备注 nvarchar(50) NOT NULL
);

-- Front-counter stock; 库存数量 is int here (smallint in depot_center).
CREATE TABLE depot_counter (
    商品名称 nvarchar(100) NOT NULL PRIMARY KEY,
    商品编号 nvarchar(50) NULL,
    商品分类 nvarchar(50) NULL,
    库存数量 int NOT NULL
);

-- Counter pick-up (操作 = '提货') and return-to-warehouse (操作 = '返仓') requests; 确认 NULL = pending.
CREATE TABLE CDepotInRe (
    id int IDENTITY(1,1) PRIMARY KEY,
    商品名称 nvarchar(100) NOT NULL,
    商品分类 nvarchar(50) NULL,
    商品编号 nvarchar(50) NULL,
    价格 money NULL,
    数量 int NOT NULL,
    进货单位 nvarchar(10) NULL,
    单位 nvarchar(10) NULL,
    每箱数量 int NULL,
    日期 datetime NOT NULL,
    填单 nvarchar(50) NULL,
    操作 nvarchar(50) NOT NULL,
    前台名称 nvarchar(50) NULL,
    确认 nvarchar(50) NULL
);

-- Purchase order lines; 备注 = order number, 审批人 NULL = pending.
CREATE TABLE stock_history (
    id int IDENTITY(1,1) PRIMARY KEY,
    商品名称 nvarchar(100) NOT NULL,
    商品编号 nvarchar(100) NULL,
    进货价格 money NULL,
    进货数量 smallint NOT NULL,
    赠送数量 smallint NOT NULL,
    进货单位 nvarchar(10) NULL,
    单位 nvarchar(10) NULL,
    总价 money NULL,
    进货日期 datetime NULL,
    进货人 nvarchar(50) NULL,
    供货商 nvarchar(100) NULL,
    备注 nvarchar(50) NOT NULL,
    每箱数量 int NULL,
    平均价格 money NULL,
    审批人 nvarchar(50) NULL
);

-- Return-to-supplier slip lines; 备注 = slip number, 审批人 NULL = pending.
CREATE TABLE stock_cancel (
    id int IDENTITY(1,1) PRIMARY KEY,
    商品名称 nvarchar(100) NOT NULL,
    商品编号 nvarchar(100) NULL,
    退货价格 money NULL,
    退货数量 smallint NOT NULL,
    总价 money NULL,
    退货日期 datetime NULL,
    退货人 nvarchar(50) NULL,
    退货原因 nvarchar(200) NULL,
    单位 nvarchar(10) NULL,
    进货单位 nvarchar(10) NULL,
    每箱数量 int NULL,
    备注 nvarchar(200) NOT NULL,
    审批人 nvarchar(50) NULL
);

-- Sale lines; 备注 NULL = current shift, else the shift key (config.GetMd5 of seller&start&end).
CREATE TABLE sell_history (
    id int IDENTITY(1,1) PRIMARY KEY,
    商品名称 nvarchar(100) NULL,
    商品编号 nvarchar(100) NULL,
    商品分类 nvarchar(50) NULL,
    销售价格 money NULL,
    数量 smallint NULL,
    总价 money NULL,
    成本 money NULL,
    销售日期 datetime NULL,
    单据编号 nvarchar(50) NULL,
    售货人 nvarchar(50) NULL,
    前台名称 nvarchar(50) NULL,
    备注 nvarchar(50) NULL
);

-- One row per shift handover.
CREATE TABLE sell_statistic (
    售货人 nvarchar(50) NULL,
    销售收入 money NOT NULL,
    成本 money NOT NULL,
    上交金额 money NULL,
    开始日期 datetime NULL,
    交班日期 datetime NULL,
    结束日期 datetime NULL
);

-- Per-product statistics of each shift; 班次 = the shift key.
CREATE TABLE sell_stat (
    班次 nvarchar(50) NULL,
    商品编号 nvarchar(50) NULL,
    商品名称 nvarchar(100) NULL,
    商品分类 nvarchar(50) NULL,
    售价 money NULL,
    仓库库存 int NULL,
    本班库存 int NULL,
    本班销售 int NULL,
    销售金额 money NULL,
    进货单位 nvarchar(10) NULL,
    单位 nvarchar(10) NULL,
    每箱数量 int NULL
);
GO

-- Groups: the full rights list and the default non-admin list (userManage.cs).
INSERT INTO user_class (组名称, 功能列表) VALUES
    (N'管理员', N'系统,用户管理,商品管理,商品定义,商品分类管理,商品入库,商品退货,前台提货,前台返仓,销售商品,清点商品,审批入库,审批退货,审批提货,审批返仓,数据管理,销售记录,库存记录,月销售统计,库存盘点,初始化数据,'),
    (N'营业员', N'系统,商品管理,商品入库,商品退货,前台提货,前台返仓,销售商品,清点商品,数据管理,销售记录,库存记录,月销售统计,');

-- Users: admin / password admin, cashier / password cashier (密码 = config.GetMd5(password)).
INSERT INTO user_list (用户名称, 密码, 用户组, 备注) VALUES
    (N'admin', N'21232f297a57a5a743894a0e4a801fc3', N'管理员', N''),
    (N'cashier', N'6ac2470ed8ccf204fd5ff89b32a355cf', N'营业员', N'');
GO
