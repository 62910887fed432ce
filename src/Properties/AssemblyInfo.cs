using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("商品管理软件")]
[assembly: AssemblyDescription("仓库与前台库存、进货、退货、提货、返仓、销售、清点、交班、用户与报表")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("商品管理软件")]
[assembly: AssemblyCopyright("Copyright ©")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: Guid("3f6c2a8e-5b1d-4c7e-9a2f-6d8e1b4c7a90")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
