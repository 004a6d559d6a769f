/*
 * Checks that ARTypeMgr.ObjectFromVariant builds the right subclass from positional object arrays.
 * A menu whose type slot holds 1u becomes a ListMenu with its items. A notify action array becomes
 * an AdvancedNotifyAction when an eleventh element is present.
 */
using DORVIMEX.ARSystem;
using Xunit;

namespace Tests
{
    public class ActionTests
    {
        [Fact]
        public void ListMenuEntriesAreSeenThroughTheMenu()
        {
            // Only slots 3, 4 and 5 are filled: name, type and content, the content holding
            // triples of label, a number and a value.
            var raw = new object[14];
            raw[3] = "Status Menu";
            raw[4] = 1u;
            raw[5] = new object[] { 1u, new object[] { new object[] { "New", 1, "0" }, new object[] { "Closed", 1, "3" } } };

            var menu = (Menu)ARTypeMgr.Instance.ObjectFromVariant(typeof(Menu), raw, new Server());

            Assert.IsType<ListMenu>(menu);
            Assert.Equal("Status Menu", menu.Name);
            Assert.NotNull(menu.Content);
            Assert.Equal(2, menu.Content.Count);
            Assert.Equal("Closed", ((MenuItem)menu.Content[1]).Label);
            // The base Menu.Content and ListMenu.Content return the same list object.
            Assert.Same(menu.Content, ((ListMenu)menu).Content);
        }

        [Fact]
        public void NotifyActionIsReadWithOrWithoutTheAdvancedPart()
        {
            var raw = new object[] { "Joe", "Ticket changed", 1u, 1u, 0u, "Ticket", 0u, new object[] { 8u }, 0u, 0u };

            var notify = (NotifyAction)ARTypeMgr.Instance.ObjectFromVariant(typeof(NotifyAction), raw, new Server());

            Assert.IsType<NotifyAction>(notify);
            Assert.Equal("Joe", notify.User);
            Assert.Equal("Ticket changed", notify.NotifyText);

            var advancedRaw = new object[11];
            // Copying the ten elements keeps User and NotifyText, so only the added element
            // changes which type is built.
            raw.CopyTo(advancedRaw, 0);
            advancedRaw[10] = new object[] { "helpdesk@example.com", null, null, null, null, null, null, null, null, 0u, 0u, 0u };

            var advanced = (AdvancedNotifyAction)ARTypeMgr.Instance.ObjectFromVariant(typeof(NotifyAction), advancedRaw, new Server());

            Assert.Equal("Joe", advanced.User);
            Assert.Equal("Ticket changed", advanced.NotifyText);
            Assert.Equal("helpdesk@example.com", advanced.From);
        }
    }
}
