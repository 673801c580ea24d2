/*
 * Uses reflection to check the record types of the Database assembly, and checks that db_loader
 * keeps records across a save and load. The Set test finds every type with a Set method taking its
 * own type and checks, one field at a time, that Set carries the value across. The other test
 * writes a table to a temporary file and reads it back through the static Global table.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Database;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Gives a value that differs from a field's default: "x" for strings, true for bools,
        /// member 1 for enums, 1 for other primitives, and otherwise a new instance, which for a
        /// reference type differs from null.
        /// </summary>
        static object SampleOf(Type type)
        {
            if (type == typeof(string)) return "x";
            if (type == typeof(bool)) return true;
            if (type.IsEnum) return Enum.ToObject(type, 1);
            if (type.IsPrimitive) return Convert.ChangeType(1, type);
            return Activator.CreateInstance(type);
        }

        // Each field in turn is set on a fresh source, so a field left out or read from another shows.
        [Fact]
        public void Set_copies_every_field_and_shares_child_lists()
        {
            var records = typeof(db_loader).Assembly.GetTypes().Where(t => t.GetMethod("Set", new[] { t }) != null).ToList();
            // Guards against the search finding no types, which would let the test pass without
            // checking anything.
            Assert.Contains(typeof(_campaign_troop), records);
            foreach (var type in records)
            {
                foreach (var field in type.GetFields())
                {
                    var source = Activator.CreateInstance(type);
                    var target = Activator.CreateInstance(type);
                    field.SetValue(source, SampleOf(field.FieldType));
                    type.GetMethod("Set").Invoke(target, new[] { source });
                    foreach (var other in type.GetFields())
                    {
                        // Value types and strings are compared by value; any other field, such as
                        // a child list, must be the very same object in both, so Set has to share
                        // it rather than copy it.
                        if (other.FieldType.IsValueType || other.FieldType == typeof(string))
                            Assert.True(Equals(other.GetValue(source), other.GetValue(target)), type.Name + "." + other.Name);
                        else
                            Assert.True(ReferenceEquals(other.GetValue(source), other.GetValue(target)), type.Name + "." + other.Name);
                    }
                }
            }
        }

        [Fact]
        public void Save_and_load_keep_the_tables_and_records()
        {
            var file = Path.GetTempFileName();
            // Global maps a table name to a Hashtable of records keyed by uint id; it is swapped
            // for an empty one before loading, so the checks see only what load read back.
            db_loader.Global = new Hashtable { { "_shop", new Hashtable { { 1u, new _shop { id = 1, price = 10 } }, { 2u, new _shop { id = 2, price = 20 } } } } };
            db_loader.save(file);
            db_loader.Global = new Hashtable();
            db_loader.load(File.ReadAllBytes(file));
            Assert.Equal(20u, ((_shop)db_loader.getObject("_shop", 2)).price);
            // Unknown ids and unknown tables both give null.
            Assert.Null(db_loader.getObject("_shop", 3));
            Assert.Equal(2, db_loader.getTable("_shop").Count);
            Assert.Null(db_loader.getTable("_item"));
        }
    }
}
