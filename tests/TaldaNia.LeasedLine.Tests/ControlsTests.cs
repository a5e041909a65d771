/*
 * Exercises WinForms controls on their own, with no server collection: the validation provider
 * with required and pattern validators, the date-range seek control's range per state, the SMS
 * template list's add, rename and delete events, and the background worker wrapper. The list and
 * worker tests reach private handlers and fields through Priv. Priv.Until pumps the message loop
 * so that completions posted back to the UI thread can run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void ValidationProvider_requires_text_and_checks_its_pattern()
        {
            var mobile = new TextBox();
            var idCard = new TextBox();
            // All validators sit on one provider, and Validate() checks every one of them, so any
            // failing control makes the whole result false.
            var provider = new ValidationProvider(new Container()) { ErrorNotifyType = ErrorNotifyType.ErrorProvider };
            provider.Validators.Add(new RequiredValidator { ControlToValidate = mobile, ErrorMessage = "必填" });
            // This shares the mobile box with the required validator: the required one rejects
            // empty text, and this one rejects text that is present but not a mobile number.
            provider.Validators.Add(new RegularExpressionValidator { ControlToValidate = mobile, ValidationRegxType = ValidationRegxType.Mobile, ErrorMessage = "手机" });
            provider.Validators.Add(new RegularExpressionValidator { ControlToValidate = idCard, ValidationRegxType = ValidationRegxType.IDCard, ErrorMessage = "身份证" });

            Assert.False(provider.Validate());          // empty mobile
            mobile.Text = "12345";
            Assert.False(provider.Validate());          // not a mobile number
            mobile.Text = "13912345678";
            Assert.True(provider.Validate());           // empty id card passes, required is only on the mobile
            idCard.Text = "12345x";
            // The mobile box now passes, but a bad ID card alone still fails the whole provider.
            Assert.False(provider.Validate());
            idCard.Text = "11010519491231002X";
            Assert.True(provider.Validate());

            var date = new TextBox();
            // A validator added after earlier Validate calls joins the next call; the two dates
            // below show the date pattern rejects the 29th of February in a non-leap year, not
            // just a bad digit shape.
            provider.Validators.Add(new RegularExpressionValidator { ControlToValidate = date, ValidationRegxType = ValidationRegxType.Date, ErrorMessage = "日期" });
            date.Text = "2024-02-29";
            Assert.True(provider.Validate());
            date.Text = "2023-02-29";
            Assert.False(provider.Validate());
        }

        [Fact]
        public void DateTimeSeek_gives_the_range_of_each_state()
        {
            var seek = new WD_DateTimeSeek();
            // The begin value carries a time of day, and changing the state below derives both
            // ends again.
            seek.u_DateTimeBegin = new DateTime(2024, 2, 14, 10, 30, 0);

            // Month snaps begin to midnight on the first and end to the last second of the month;
            // in a leap February the end falls on the 29th.
            seek.u_CurrentEState = SeekState.Month;
            Assert.Equal(new DateTime(2024, 2, 1), seek.u_DateTimeBegin);
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), seek.u_DateTimeEnd);

            // Day gives the day first set, not the month start that Month left in u_DateTimeBegin,
            // running from midnight to 23:59:59.
            seek.u_CurrentEState = SeekState.Day;
            Assert.Equal(new DateTime(2024, 2, 14), seek.u_DateTimeBegin);
            Assert.Equal(new DateTime(2024, 2, 14, 23, 59, 59), seek.u_DateTimeEnd);

            // The week assertions rely on today, not on the set date: begin is a Monday, end is
            // six days on, and today lies between them.
            seek.u_CurrentEState = SeekState.Week;
            Assert.Equal(DayOfWeek.Monday, seek.u_DateTimeBegin.DayOfWeek);
            Assert.Equal(6, (seek.u_DateTimeEnd.Date - seek.u_DateTimeBegin).Days);
            Assert.InRange(DateTime.Today, seek.u_DateTimeBegin, seek.u_DateTimeEnd);
        }

        [Fact]
        public void SMSTemplateList_raises_insert_rename_and_delete()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name");
            table.Rows.Add(1, "到货通知");
            object inserted = null, renamedKey = null, renamedTo = null, deleted = null;
            // Handlers return true to accept each change, and ItemKey and ItemText name the
            // table's two columns.
            var list = new SMSTemplateList { ItemKey = "ID", ItemText = "Name", MaxLength = 10, DataSource = table };
            list.OnInsert += data => { inserted = data; return true; };
            list.OnRename += (key, data) => { renamedKey = key; renamedTo = data; return true; };
            list.OnDelete += (key, data) => { deleted = key; return true; };
            list.OnItemClick += key => true;
            // Creating the control first gives its child controls handles before binding and
            // before the private click handlers run.
            list.CreateControl();
            list.DataBind();
            var field = Priv.Field<TextBox>(list, "UpdateField");

            // The add starts a blank row; the commit raises OnInsert with the typed text and
            // removes that row again, so the list never keeps the new item itself.
            Priv.Call(list, "pictureBox1_Click", list, EventArgs.Empty);   // add
            field.Text = "发车通知";
            Priv.Call(list, "panel1_Click", list, EventArgs.Empty);        // commit
            Assert.Equal("发车通知", inserted);
            Assert.Equal(1, table.Rows.Count);                           // the blank row is gone again

            // Rename acts on the only row, so OnRename receives its key 1 together with the new
            // text.
            Priv.Call(list, "rename", list, EventArgs.Empty);
            field.Text = "到站通知";
            Priv.Call(list, "panel1_Click", list, EventArgs.Empty);
            Assert.Equal(1, renamedKey);
            Assert.Equal("到站通知", renamedTo);

            Priv.Call(list, "delete", list, EventArgs.Empty);
            Assert.Equal(1, deleted);
        }

        [Fact]
        public void WDBackgroundWorker_without_ShowControl_runs_its_work_and_completion()
        {
            // With no ShowControl, the shade layer has nothing to cover; this checks that Run
            // still runs every callback.
            var worker = new WDBackgroundWorker();      // ShowShadeLayer left at its default true, no ShowControl
            bool started = false, completed = false;
            object result = null;
            worker.StartAction = () => started = true;
            worker.DoWork += (s, e) => e.Result = 42;
            worker.CompleteAction = () => completed = true;
            worker.RunWorkerCompleted += (s, e) => result = e.Result;
            worker.Run();
            // Both flags are set on the UI thread only when completions are pumped, so the wait
            // needs Until rather than a plain sleep.
            Assert.True(Priv.Until(() => completed && result != null));
            Assert.True(started);
            Assert.Equal(42, result);
        }
    }
}
