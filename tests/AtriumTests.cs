/*
 * Tests the CmdbUtil builders that turn positional reply arrays into instances, class names and
 * version records. Reply places an id or flag list and a data list at the given indexes, and each
 * builder reads its own slots. When the two lists differ in length, the builder returns an empty
 * list. Each attribute pairs a name with a type tag and a value, and CmdbInstance keeps that tag
 * per attribute.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using DORVIMEX.ARSystem;
using DORVIMEX.Atrium;
using Xunit;

namespace Tests
{
    public class AtriumTests
    {
        /// <summary>
        /// Each attribute is a name followed by a type tag and its value; "Seen" at 86400 seconds
        /// reads back as 1970-01-02, one day after the epoch.
        /// </summary>
        static object[] Instance(string name, int cpus)
        {
            return new object[] {
                new object[] { "Name", new object[] { 4u, name } },
                new object[] { "CPUs", new object[] { 2u, cpus } },
                new object[] { "Status", new object[] { 6u, 1u } },
                new object[] { "Seen", new object[] { 7u, 86400u } } };
        }

        static object[] Reply(int idsAt, object ids, int dataAt, object data)
        {
            // The array only needs to reach the higher index; the other slots stay null.
            object[] reply = new object[Math.Max(idsAt, dataAt) + 1];
            reply[idsAt] = ids;
            reply[dataAt] = data;
            return reply;
        }

        [Fact]
        public void BuildsListedInstancesWithTypedValuesAndIds()
        {
            // Ids are read from slot 3 and instances from slot 4, matched by position.
            ArrayList instances = CmdbUtil.BuildGLIResponse(Reply(3, new object[] { "ID1", "ID2" }, 4, new object[] { Instance("web", 4), Instance("db", 8) }), 3, 4);
            Assert.Equal(2, instances.Count);
            CmdbInstance db = (CmdbInstance)instances[1];
            Assert.Equal("ID2", db.Id);
            Assert.Equal("db", db["Name"]);
            Assert.Equal(8, db["CPUs"]);
            Assert.Equal(1u, db["Status"]);
            Assert.Equal(new DateTime(1970, 1, 2), db["Seen"]);
            Assert.Equal(new[] { 4, 2, 6, 7 }, new[] { db.GetValueType("Name"), db.GetValueType("CPUs"), db.GetValueType("Status"), db.GetValueType("Seen") });
            // Replacing a value keeps the attribute's type. The decimal added under de-DE, where
            // the comma is the decimal separator, still reads back as 12.5 with type 10.
            db["CPUs"] = 16;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                db.Add("Cost", 12.5m);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(16, db["CPUs"]);
            Assert.Equal(12.5m, db["Cost"]);
            Assert.Equal(10, db.GetValueType("Cost"));
            Assert.True(db.ContainsValue(16));
            Assert.True(db.ContainsValue(new string("db".ToCharArray())));

            // One id for two instances yields no instances at all.
            Assert.Empty(CmdbUtil.BuildGLIResponse(Reply(3, new object[] { "ID1" }, 4, new object[] { Instance("web", 4), Instance("db", 8) }), 3, 4));
        }

        [Fact]
        public void BuildsRequestedInstancesWithNullForAMissingOne()
        {
            // Slot 8 holds one flag per requested instance and slot 9 the instances; the false
            // flag gives a null in its place.
            ArrayList instances = CmdbUtil.BuildGMIResponse(Reply(8, new object[] { true, false, true }, 9, new object[] { Instance("web", 4), null, Instance("db", 8) }));
            Assert.Equal(3, instances.Count);
            Assert.Equal("web", ((CmdbInstance)instances[0])["Name"]);
            Assert.Null(instances[1]);
            Assert.Equal("db", ((CmdbInstance)instances[2])["Name"]);
        }

        [Fact]
        public void BuildsClassNames()
        {
            // Elements that are not arrays are skipped, and each pair is joined with a colon.
            ArrayList names = CmdbUtil.buildGLCResponse(new object[] { new object[] { "Acme", "Acme_Server" }, "not a class", new object[] { "Acme", "Router" } });
            Assert.Equal(new object[] { "Acme:Acme_Server", "Acme:Router" }, names.ToArray());
        }

        [Fact]
        public void BuildsVersions()
        {
            ArrayList versions = CmdbUtil.BuildGVResponse(Reply(4, new object[] { true, true }, 5, new object[] {
                new object[] { "CMDB", "Inventory Core", 7u, 6u, 4u, 1u }, new object[] { "NE", "Normalization", 2u, 1u, 0u, 3u } }));
            CmdbVersionInfo core = (CmdbVersionInfo)versions[0];
            Assert.Equal("Inventory Core", core.ApplicationName);
            Assert.Equal(new uint[] { 7, 6, 4, 1 }, new[] { core.MajorVer, core.MinorVer, core.MaintenanceVer, core.PatchNum });
            Assert.Equal("NE", ((CmdbVersionInfo)versions[1]).ApplicationId);
            // One flag against no data yields an empty list.
            Assert.Empty(CmdbUtil.BuildGVResponse(Reply(4, new object[] { true }, 5, new object[0])));
        }
    }
}
