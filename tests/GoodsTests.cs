/*
 * Drives the category form (classForm) and the product form (goodscenter) through their add
 * handlers, then checks the database, the form lists and other forms that read the same tables.
 * Each test resets the database and the UI helper first, so the seeded rows and recorded messages
 * start from nothing. Fill sets the product text boxes in one place, so each case only varies
 * name, price, cost, purchase price and per-box count.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    /// <summary>商品分类管理 (classForm) and 商品定义 (goodscenter), issue #4.</summary>
    [TestFixture, SingleThreaded]
    public class GoodsTests
    {
        /// <summary>
        /// Runs before every test, so each test starts with only the rows it seeds itself and with
        /// no messages left from an earlier test.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Db.Reset();
            Ui.Reset();
        }

        /// <summary>
        /// Fills every product text box, using the name as the base for the product number ("N-" +
        /// name) and fixed sales and purchase units, so a row in ingoods can be matched whole.
        /// </summary>
        static void Fill(goodscenter f, string name, string price, string cost, string inprice, string box)
        {
            Ui.Get<TextBox>(f, "tbxName1").Text = name;
            Ui.Get<TextBox>(f, "tbxNumber1").Text = "N-" + name;
            Ui.Get<TextBox>(f, "tbxPrice1").Text = price;
            Ui.Get<TextBox>(f, "tbxCost1").Text = cost;
            Ui.Get<TextBox>(f, "tbxInprice1").Text = inprice;
            Ui.Get<TextBox>(f, "tbxUnit1").Text = "瓶";
            Ui.Get<TextBox>(f, "tbxInunit1").Text = "箱";
            Ui.Get<TextBox>(f, "tbxBoxnum1").Text = box;
        }

        [Test]
        public void CategoryAddedInClassFormIsButtonInDepotIn()
        {
            // A real 16×16 bitmap is written to the temp folder because the add handler refuses a
            // category without an image and then copies that file.
            string image = Path.Combine(Path.GetTempPath(), "goodstests饮料.bmp");
            new System.Drawing.Bitmap(16, 16).Save(image, System.Drawing.Imaging.ImageFormat.Bmp);
            classForm f = Ui.Open<classForm>();
            Ui.Get<TextBox>(f, "tbxName1").Text = "饮料";
            Ui.Get<TextBox>(f, "tbxImage1").Text = image;
            Ui.Call(f, "btnAdd1_Click");
            Assert.That(Ui.Last, Is.EqualTo("分类添加成功"));
            // Only the file name is stored in the table, while the file itself is expected to be
            // copied under typeimg beside the program.
            Assert.That(Db.Scalar("select 图片 from commodity_class where 商品分类='饮料'"), Is.EqualTo("goodstests饮料.bmp"));
            Assert.That(File.Exists(Path.Combine(Application.StartupPath, "typeimg", "goodstests饮料.bmp")), Is.True);
            Assert.That(Ui.Get<ListView>(f, "lvwClass1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text), Has.Member("饮料"));
            DepotIn d = new DepotIn();
            d.Show();
            // DoEvents lets the shown form run its load work before its toolbar is read.
            Application.DoEvents();
            Assert.That(Ui.Get<ToolStrip>(d, "toolStrip1").Items.OfType<ToolStripButton>().Select(b => b.Text), Has.Member("饮料"));
        }

        [Test]
        public void ProductAddedInGoodscenterIsInIngoodsWithStockZero()
        {
            Db.Category("饮料");
            goodscenter f = Ui.Open<goodscenter>();
            // Price 3, cost 2.5, purchase price 30, 12 per box. The row below shows them as 3.00,
            // 2.50 and 30.00, with both stock columns at 0 for a new product.
            Fill(f, "可乐", "3", "2.5", "30", "12");
            Ui.Get<ComboBox>(f, "cbxType1").SelectedItem = "饮料";
            Ui.Call(f, "btnAdd1_Click");
            Assert.That(Ui.Last, Is.EqualTo("商品添加成功"));
            Assert.That(Db.Scalar("select 商品分类 from depot_counter where 商品名称='可乐'"), Is.EqualTo("饮料"));
            ingoods g = Ui.Open<ingoods>();
            Assert.That(Ui.Rows(Ui.Get<ListView>(g, "lvwMCenter1")),
                Is.EqualTo(new[] { "可乐\tN-可乐\t饮料\t3.00\t2.50\t0\t0\t瓶\t箱\t12\t30.00" }));
        }

        [Test]
        public void EmptyNameExistingNameAndNonNumbersAreRefused()
        {
            classForm c = Ui.Open<classForm>();
            // With every field blank the name check comes first. With a name but no image the
            // image check fires, and neither attempt leaves a row.
            Ui.Call(c, "btnAdd1_Click");
            Assert.That(Ui.Last, Is.EqualTo("分类名称不能为空"));
            Ui.Get<TextBox>(c, "tbxName1").Text = "饮料";
            Ui.Call(c, "btnAdd1_Click");
            Assert.That(Ui.Last, Is.EqualTo("请选择图片"));
            Assert.That(Db.Scalar("select count(1) from commodity_class"), Is.EqualTo(0));

            // Seeds one existing product so the duplicate-name case has something to hit, and so
            // the final counts of 1 show no refused case added a row.
            Db.Product("可乐", "饮料", 3, 2, 0, 0);
            goodscenter f = Ui.Open<goodscenter>();
            // Each row is name, price, cost, purchase price, per-box count, expected message. A
            // blank-only name counts as empty, and an empty cost is refused like the non-numeric
            // values.
            string[][] cases =
            {
                new[] { " ", "3", "2", "20", "10", "商品名称不能为空" },
                new[] { "可乐", "3", "2", "20", "10", "【可乐】已存在" },
                new[] { "雪碧", "三元", "2", "20", "10", "价格、成本和进货价格必须是数字" },
                new[] { "雪碧", "3", "", "20", "10", "价格、成本和进货价格必须是数字" },
                new[] { "雪碧", "3", "2", "x", "10", "价格、成本和进货价格必须是数字" },
                new[] { "雪碧", "3", "2", "20", "一箱", "每箱数量必须是整数" },
            };
            foreach (string[] k in cases)
            {
                Fill(f, k[0], k[1], k[2], k[3], k[4]);
                Ui.Call(f, "btnAdd1_Click");
                Assert.That(Ui.Last, Is.EqualTo(k[5]), k[0] + " " + k[1] + " " + k[2] + " " + k[3] + " " + k[4]);
            }
            // Both product tables still hold only the seeded row, so every case was stopped before
            // any insert.
            Assert.That(Db.Scalar("select count(1) from depot_center"), Is.EqualTo(1));
            Assert.That(Db.Scalar("select count(1) from depot_counter"), Is.EqualTo(1));
        }
    }
}
