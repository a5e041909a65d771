/*
 * Covers the print library: turning print fields into a one-row table, saving and reloading
 * layouts through InOutPut, editing on the design canvas with tools, paging a preview, and the
 * full path from the design form through the server to the print dialog and its preview. Layouts
 * are Designer instances whose Items are drawn items such as DrawText and DrawCheckBox. The last
 * fact shares the server's print models for the demo corporation and depends on its template
 * having no saved layout yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.Print.Control;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;
using TaldaNia.LeasedLine.WinForm.Print.ToolBox;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>The print library: layouts designed, saved on the server, loaded back for printing, and paged.</summary>
    [Collection("server")]
    public class PrintTests
    {
        /// <summary>
        /// The last fact saves and reads templates for the logged-in corporation, so every fact
        /// starts logged in to demo.
        /// </summary>
        public PrintTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>
        /// The third entry repeats SN and is dropped, so the table keeps two columns and the first
        /// SN value, A0001.
        /// </summary>
        static DataTable Bill()
        {
            return printTable.CreateTable(new List<PrintEntity>
            {
                new PrintEntity { columnName = "SN", columnDescription = "托运单号", rowValue = "A0001" },
                new PrintEntity { columnName = "Shipper", columnDescription = "托运人", rowValue = "张三" },
                new PrintEntity { columnName = "SN", columnDescription = "重复的字段", rowValue = "ignored" },
            });
        }

        [Fact]
        public void The_print_fields_become_one_row_with_a_column_each()
        {
            DataTable table = Bill();
            Assert.Equal(new[] { "SN", "Shipper" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            Assert.Equal("托运单号", table.Columns["SN"].Caption);
            Assert.Single(table.Rows.Cast<DataRow>());
            Assert.Equal("A0001", table.Rows[0]["SN"]);
            Assert.Equal("张三", table.Rows[0]["Shipper"]);
        }

        [Fact]
        public void Text_and_checkbox_items_read_back_the_same_through_InOutPut()
        {
            // Margins and rows per page are set to distinct values so that a swap on reload would
            // show in the check below.
            var designer = new Designer { Size = new Size(600, 400), LLeft = 20, LRight = 15, LTop = 10, LBottom = 5, PageRows = 3 };
            designer.Items.Add(new DrawText(10, 20, 200, 30)
            {
                ValueColumn = "SN",
                TextValue = "单号",
                TextColor = Color.Red,
                Alignment = ContentAlignment.MiddleCenter,
                LineStyle = new LineStyle { Top = true, Left = true },
                ToPrint = false,
            });
            designer.Items.Add(new DrawCheckBox(50, 60, 80, 20) { Checked = true, ValueColumn = "Paid", TextValue = "已付" });

            byte[] file = InOutPut.SaveFile(designer);
            var loaded = new Designer();
            Assert.True(InOutPut.OpenFile(loaded, file));

            Assert.Equal(new Size(600, 400), loaded.Size);
            // The order is left, right, top, bottom, then page rows.
            Assert.Equal(new[] { 20, 15, 10, 5, 3 }, new[] { loaded.LLeft, loaded.LRight, loaded.LTop, loaded.LBottom, loaded.PageRows });
            Assert.Equal(2, loaded.Items.Count);
            var text = Assert.IsType<DrawText>(loaded.Items[0]);
            Assert.Equal(new Rectangle(10, 20, 200, 30), text.Rectangle);
            Assert.Equal("SN", text.ValueColumn);
            Assert.Equal("单号", text.TextValue);
            // Colours are compared by ToArgb, because Color equality also checks whether a colour
            // is a named one.
            Assert.Equal(Color.Red.ToArgb(), text.TextColor.ToArgb());
            Assert.Equal(ContentAlignment.MiddleCenter, text.Alignment);
            // Bottom was never set and must stay off after the round trip.
            Assert.True(text.LineStyle.Top && text.LineStyle.Left && !text.LineStyle.Bottom);
            Assert.False(text.ToPrint);
            var box = Assert.IsType<DrawCheckBox>(loaded.Items[1]);
            Assert.Equal(new Rectangle(50, 60, 80, 20), box.Rectangle);
            Assert.True(box.Checked);
            Assert.Equal("Paid", box.ValueColumn);
            Assert.Equal("已付", box.TextValue);
        }

        [Fact]
        public void A_checkbox_set_not_to_print_stays_so_after_save_and_reload()
        {
            var designer = new Designer { Size = new Size(600, 400) };
            designer.Items.Add(new DrawCheckBox(50, 60, 80, 20) { TextValue = "已付", ToPrint = false });

            var loaded = new Designer();
            Assert.True(InOutPut.OpenFile(loaded, InOutPut.SaveFile(designer)));
            Assert.False(Assert.IsType<DrawCheckBox>(Assert.Single(loaded.Items)).ToPrint);
        }

        [Fact]
        public void On_the_canvas_a_tool_adds_an_item_which_is_then_selected_and_moved()
        {
            var designer = new Designer { Size = new Size(600, 400), IsDesign = true, Tool = new ToolText() };
            // Calls the canvas's protected mouse handlers by name with a click count of 1 and a
            // wheel delta of 0.
            Action<string, int, int, MouseButtons> mouse = (name, x, y, button) => Priv.Call(designer, name, new MouseEventArgs(button, 1, x, y, 0));
            mouse("OnMouseDown", 10, 10, MouseButtons.Left);
            mouse("OnMouseMove", 130, 40, MouseButtons.Left);     // dragging sizes the new item
            mouse("OnMouseUp", 130, 40, MouseButtons.Left);
            var text = Assert.IsType<DrawText>(Assert.Single(designer.Items));
            // Dragging from (10,10) to (130,40) gives width 130−10=120 and height 40−10=30.
            Assert.Equal(new Rectangle(10, 10, 120, 30), text.Rectangle);
            Assert.Same(text, designer.SelectedItem);
            // Adding an item sets the change flag that the design form checks when it closes.
            Assert.True(designer.ChangeFlage);

            designer.Tool = new ToolPointer();
            mouse("OnMouseDown", 300, 300, MouseButtons.Left);    // a click on the blank page unselects
            mouse("OnMouseUp", 300, 300, MouseButtons.Left);
            Assert.Null(designer.SelectedItem);
            mouse("OnMouseDown", 20, 20, MouseButtons.Left);      // a press on the item selects it, dragging moves it
            mouse("OnMouseMove", 70, 50, MouseButtons.Left);
            mouse("OnMouseUp", 70, 50, MouseButtons.Left);
            Assert.Same(text, designer.SelectedItem);
            // The drag from (20,20) to (70,50) moves the item by (50,30), so (10,10) becomes
            // (60,40) with its size kept.
            Assert.Equal(new Rectangle(60, 40, 120, 30), text.Rectangle);
            Assert.Single(designer.Items);
        }

        [Fact]
        public void Preview_pages_hold_page_rows_rows_each_and_show_each_page_s_first_row()
        {
            var table = new DataTable();
            table.Columns.Add("SN");
            for (int i = 1; i <= 5; i++)
            {
                // Only row 5 has text; with two rows a page, the pages start at rows 1, 3 and 5,
                // hence three pages.
                table.Rows.Add(i == 5 ? "WWWWWWWW" : "");
            }
            var designer = new Designer { Size = new Size(300, 200), PageRows = 2 };
            // A large font of wide letters makes the text dark enough to find by its pixels.
            designer.Items.Add(new DrawText(10, 10, 200, 40) { ValueColumn = "SN", TextFont = new Font(FontFamily.GenericSansSerif, 20) });
            designer.DataSource = table;

            Assert.Equal(3, designer.PageCount);
            Func<Bitmap, bool> inked = bmp =>
            {
                // Scans the text item's area, (10,10) to (210,50), two pixels in from each edge,
                // for any pixel darker than half brightness.
                for (int x = 12; x < 208; x++)
                    for (int y = 12; y < 48; y++)
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.5f)
                            return true;
                return false;
            };
            using (Bitmap first = designer.CreatePageImage(1))
            using (Bitmap last = designer.CreatePageImage(3))
            {
                Assert.False(inked(first));   // row 1 is blank
                Assert.True(inked(last));     // page 3 starts at row 5
            }
        }

        [Fact]
        public void A_layout_designed_and_saved_is_loaded_back_by_the_print_dialog_and_its_preview()
        {
            var users = WCFServiceProxies.Build<IUserBll>();
            // All template reads and writes below use this one type code.
            const TypeCodeEnum code = TypeCodeEnum.FrmStippleInfo;
            DataTable bill = Bill();
            using (var dialogs = new Dialogs())
            {
                // The design form starts with the two-column bill and at once looks for a saved
                // template in wdbwSelect.
                var design = new FrmDocumentSpaceDesign(bill, true, PrintDrawItemType.None, code);
                design.Show();
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(design, "wdbwSelect").IsBusy));
                // The message is polled because it is shown only after the background load ends.
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("没有找到默认打印模板！")));   // nothing saved yet

                var space = Priv.Field<DocumentSpaceDesign>(design, "documentSpaceDesign");
                // The column list the designer offers comes from the bill, with the repeated SN
                // dropped.
                Assert.Equal(new[] { "SN", "Shipper" }, ColumnNames.ColumnNameLists.ToArray());
                // Pressing the checkbox tool once, without a drag, adds a box of the tool's own
                // size, 40 by 40, as the check after reload shows.
                new ToolCheckBox().OnMouseDown(space.designer, new MouseEventArgs(MouseButtons.Left, 1, 50, 60, 0));
                // Put first, so the reloaded order is the text and then the checkbox.
                space.designer.Items.Insert(0, new DrawText(10, 10, 200, 30) { ValueColumn = "SN" });
                Assert.True(space.designer.ChangeFlage);

                Priv.Call(space, "btnSaveFile_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("打印模板保存成功！")));
                // The save stores a template for the corporation and leaves the default template
                // empty.
                Assert.Null(users.GetPrintModelDefault(code));          // saved for the corporation, not as the default
                Assert.NotNull(users.GetPrintModel(code, ServerFixture.Corporation));
                design.Close();
                Assert.True(Priv.Until(() => design.IsDisposed));
                Assert.DoesNotContain("打印模板已修改但尚未保存，确定要关闭吗？", dialogs.Shown);   // the save cleared the change flag

                var dialog = new FrmPrintDialog(bill, code);
                dialog.Show();
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(dialog, "wdbwSelect").IsBusy && dialog.ModelLoaded));
                Assert.Equal(2, dialog.designer.Items.Count);
                Assert.Equal("SN", Assert.IsType<DrawText>(dialog.designer.Items[0]).ValueColumn);
                // The box keeps the place and size that the tool's single press gave it.
                Assert.Equal(new Rectangle(50, 60, 40, 40), Assert.IsType<DrawCheckBox>(dialog.designer.Items[1]).Rectangle);
                Assert.Same(bill, dialog.designer.DataSource);
                // The bill has one row, so the layout makes one page.
                Assert.Equal(1, dialog.designer.PageCount);
                Assert.True(Priv.Field<Button>(dialog, "btnPrint").Enabled);

                Priv.Call(dialog, "btnPreview_Click", null, EventArgs.Empty);
                var preview = Application.OpenForms.OfType<FrmDocumentSpacePreview>().Single();
                // The preview loads the template in its own background worker; the check waits for
                // both items.
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(preview, "wdbwSelect").IsBusy && preview.documentSpacePreview.designer.Items.Count == 2));
                Assert.Same(bill, preview.documentSpacePreview.designer.DataSource);
                preview.Close();
                dialog.Close();
            }
        }
    }
}
