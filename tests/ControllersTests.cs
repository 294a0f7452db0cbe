using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Controllers (connection, settings, titles, invoice serials) without a server: the
    /// data context is built but never opened; rows are read back from GetChangeSet().
    /// </summary>
    public class ControllersTests
    {
        static LinqDataBaseDataContext NewContext()
        {
            return new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
        }

        // ClsDAL builds the connection string from the settings and the data context over it
        // names the same server and database.
        [Fact]
        public void ConnectionStringAndDataContextFollowTheSettings()
        {
            string cs = clsDAL.CreateConnectionString(@"srv\inst", "Acc1402", "sa", "pw", 4);
            var b = new SqlConnectionStringBuilder(cs);
            Assert.Equal(@"srv\inst", b.DataSource);
            Assert.Equal("Acc1402", b.InitialCatalog);
            Assert.Equal("sa", b.UserID);
            Assert.Equal(4, b.ConnectTimeout);
            Assert.True(b.MultipleActiveResultSets);

            var db = new LinqDataBaseDataContext(cs);
            Assert.Equal("Acc1402", db.Connection.Database);
            Assert.Equal(System.Data.ConnectionState.Closed, db.Connection.State);
        }

        // A default account of a role is read from the loaded settings list; a role without
        // one answers false with an empty view.
        [Fact]
        public void DefaultAccountOfARoleComesFromTheLoadedList()
        {
            var list = new List<ViewCnfHesab>
            {
                new ViewCnfHesab { Hesab_Code = 1101, Type = (byte)EnTypeCnfHesab.نقد, onvan = "صندوق" },
                new ViewCnfHesab { Hesab_Code = 4101, Type = (byte)EnTypeCnfHesab.فروش, onvan = "فروش" },
            };
            var cnf = new clsDBCnfHesab();

            ViewCnfHesab view;
            Assert.True(cnf.GetCodeCnfHesab(EnTypeCnfHesab.فروش, out view, null, list));
            Assert.Equal(4101m, view.Hesab_Code);

            Assert.False(cnf.GetCodeCnfHesab(EnTypeCnfHesab.بانک, out view, null, list));
            Assert.NotNull(view);
            Assert.Equal(0m, view.Hesab_Code);
        }

        // Full_Title copies a title row into the invoice settings, converting numbers and enums.
        [Fact]
        public void FullTitleCopiesTheTitleRowIntoTheSettings()
        {
            var row = new title { Code = 12, Name = "فاکتور فروش", Bargg = 1, TypeShowLevel1 = 1 };
            var st = new stTitle();
            new clsDBTitle().full_Title(12, ref st, Title: row);

            Assert.Equal(12, st.Code);
            Assert.Equal("فاکتور فروش", st.Name);
            Assert.Equal(1, st.Bargg);
            Assert.Equal(EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد, st.TypeShowLevel1);
        }

        class Item { public string Name { get; set; } public int Code { get; set; } }

        // A list filter that keeps an earlier condition and adds another with "or" shows the
        // rows of both conditions, not only those the earlier filter left. A row without a name
        // matches no like condition, and a row replaced through the indexer is in the whole list.
        [Fact]
        public void ListFilterJoinedWithOrLooksAtTheWholeList()
        {
            var list = new Fennotro8BindingList<Item>(new List<Item> { new Item { Name = "abc" }, new Item { Name = "abd" }, new Item { Name = "xyz" }, new Item() }, null);

            list.Filter = "Name like '%ab%'@#$";
            Assert.Equal(2, list.Count);
            list.Filter = "Name like '%ab%' or Name like '%xy%'@#$";
            Assert.Equal(new[] { "abc", "abd", "xyz" }, list.Select(i => i.Name).ToArray());
            list.Filter = "Name like '%abc%'@#$";
            Assert.Equal(new[] { "abc" }, list.Select(i => i.Name).ToArray());
            list.Filter = "(Name like '%ab%' and Name like '%c%') or (Name like '%x%' and Name like '%z%')@#$";
            Assert.Equal(new[] { "abc", "xyz" }, list.Select(i => i.Name).ToArray());
            list[1] = new Item { Name = "xab" };
            list.Filter = "Name like '%ab%'@#$";
            Assert.Equal(new[] { "abc", "abd", "xab" }, list.Select(i => i.Name).ToArray());
        }

        // A new filter runs on the rows shown only when it keeps within the earlier one: an
        // equal value when it is the same, a prefix or suffix when it extends the earlier one.
        [Fact]
        public void ListFilterNarrowsOnlyWithinTheEarlierCondition()
        {
            var list = new Fennotro8BindingList<Item>(new List<Item> { new Item { Name = "ab" }, new Item { Name = "abc" }, new Item { Name = "cab" } }, null);

            list.Filter = "Name like 'ab'@#$";
            list.Filter = "Name like 'abc'@#$";
            Assert.Equal(new[] { "abc" }, list.Select(i => i.Name).ToArray());
            list.Filter = "Name like 'ab%'@#$";
            list.Filter = "Name like 'cab%'@#$";
            Assert.Equal(new[] { "cab" }, list.Select(i => i.Name).ToArray());
            list.Filter = "Name like '%ab'@#$";
            list.Filter = "Name like '%abc'@#$";
            Assert.Equal(new[] { "abc" }, list.Select(i => i.Name).ToArray());
            list.Filter = "Name like '%ca%'@#$";
            list.Filter = "Name < 'cab'@#$";
            Assert.Equal(new[] { "ab", "abc" }, list.Select(i => i.Name).ToArray());
        }

        // A sort orders the rows shown on every key it is given, a row added under a filter
        // among them. Removing the sort gives the rows back in their first order.
        [Fact]
        public void ListSortOrdersTheShownRowsOnEveryKey()
        {
            var list = new Fennotro8BindingList<Item>(new List<Item> { new Item { Name = "b", Code = 2 }, new Item { Name = "a", Code = 2 }, new Item { Name = "c", Code = 1 } }, null);
            var properties = System.ComponentModel.TypeDescriptor.GetProperties(typeof(Item));

            list.ApplySort(new System.ComponentModel.ListSortDescriptionCollection(new[] {
                new System.ComponentModel.ListSortDescription(properties["Code"], System.ComponentModel.ListSortDirection.Ascending),
                new System.ComponentModel.ListSortDescription(properties["Name"], System.ComponentModel.ListSortDirection.Ascending) }));
            Assert.Equal(new[] { "c", "a", "b" }, list.Select(i => i.Name).ToArray());
            list.Filter = "Code > 1@#$";
            list.Add(new Item { Name = "d", Code = 0 });
            list.Sort("Name", System.ComponentModel.ListSortDirection.Descending);
            Assert.Equal(new[] { "d", "b", "a" }, list.Select(i => i.Name).ToArray());
            list = new Fennotro8BindingList<Item>(new List<Item> { new Item { Name = "b", Code = 2 }, new Item { Name = "a", Code = 2 }, new Item { Name = "c", Code = 1 } }, (name, value, operand) => i => i.Code == int.Parse(value));
            list.Filter = "Code = 2";
            list.Sort("Name", System.ComponentModel.ListSortDirection.Ascending);
            ((System.ComponentModel.IBindingList)list).RemoveSort();
            Assert.Equal(new[] { "b", "a" }, list.Select(i => i.Name).ToArray());
        }

        // An invoice row's serial is queued on the context with the invoice's values.
        [Fact]
        public void InvoiceSerialIsQueuedOnTheContext()
        {
            var db = NewContext();
            new clsDBTozih().Insert(77, 1, 12, 1005, "SN-0001", "TR9", -1, 2, null, db.tozihs);

            var t = db.GetChangeSet().Inserts.OfType<tozih>().Single();
            Assert.Equal(12m, t.kh_for);
            Assert.Equal(1005m, t.factor);
            Assert.Equal(2m, t.Radif);
            Assert.Equal("SN-0001", t.seri);
            Assert.Equal("TR9", t.codeRahgiri);
            Assert.Equal(77L, t.Event_ID);
        }
    }
}
