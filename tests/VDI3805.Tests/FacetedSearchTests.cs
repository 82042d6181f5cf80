/*
 * Tests FacetedSearch against the FacetedSearch.xml file in the test's base directory, using
 * products with a nullable Nennweite and KVs. In each configuration used here, the first facet
 * reads Nennweite and the last reads KVs. The tests check how values are grouped, that every
 * non-null value lies in exactly one facet value, how chosen values narrow FilteredItems and raise
 * FilterChanged, and that switching configuration replaces the facets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talrovel.FacetedSearch.Facets;
using Talrovel.FacetedSearch.Interfaces;
using Xunit;

namespace VDI3805.Tests
{
    public class FacetedSearchTests
    {
        public class Product
        {
            public int? Nennweite { get; set; }
            public double? KVs { get; set; }
        }

        static Talrovel.FacetedSearch.FacetedSearch Search(string configuration, params Product[] items)
        {
            var search = new Talrovel.FacetedSearch.FacetedSearch();
            search.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FacetedSearch.xml"));
            search.SelectConfiguration(configuration);
            // Setting Items builds the facets of the configuration selected on the line before
            // over these products.
            search.Items = items;
            return search;
        }

        static Product[] Products(int?[] nennweiten, double?[] kvs)
        {
            // Zip pairs the two arrays by position and stops at the shorter one.
            return nennweiten.Zip(kvs, (n, k) => new Product { Nennweite = n, KVs = k }).ToArray();
        }

        static void AssertEachValueInExactlyOne(IFacet facet, IEnumerable<Product> items, Func<Product, object> value)
        {
            // Each product with a non-null value must lie in exactly one facet value. Products
            // whose value is null belong to none and are expected to be counted in CollapsedCount
            // instead.
            foreach (var item in items.Where(i => value(i) != null))
                Assert.Single(facet.Values, v => v.Objects.Cast<object>().Contains(item));
            Assert.Equal(items.Count(i => value(i) == null), facet.CollapsedCount);
        }

        [Fact]
        public void NarrowSpreadGivesOneValuePerNumber()
        {
            var items = Products(new int?[] { 10, 12, 12, 15, null }, new double?[] { 1.5, 2.0, 4.5, null, 4.0 });
            var search = Search("2", items);
            var nennweite = search.Facets.First();
            var kvs = search.Facets.Last();

            // A range whose Start equals End prints as the single number. So Nennweite 10, 12, 12,
            // 15 give the values "10", "12" and "15", holding 1, 2 and 1 products, and the null is
            // left out.
            Assert.Equal(new[] { "10", "12", "15" }, nennweite.Values.Select(v => v.ToString()));
            Assert.Equal(new[] { 1, 2, 1 }, nennweite.Values.Select(v => v.Count));
            AssertEachValueInExactlyOne(nennweite, items, p => p.Nennweite);
            AssertEachValueInExactlyOne(kvs, items, p => p.KVs);
        }

        [Fact]
        public void WideSpreadGivesSteppedValues()
        {
            var items = Products(new int?[] { 7, 9, 14, 50, 107, null }, new double?[] { 0, 0.5, 33.3, 99.9, 100, null });
            var search = Search("2", items);
            var nennweite = (IntRangeFacet)search.Facets.First();
            var kvs = (DoubleRangeFacet)search.Facets.Last();

            // With values spread from 7 to 107, Step is expected to be 5 for both facets. Only the
            // step and the one-value-per-item rule are checked, not where the bounds fall.
            Assert.Equal(5, nennweite.Step);
            AssertEachValueInExactlyOne(nennweite, items, p => p.Nennweite);
            Assert.Equal(5, kvs.Step);
            AssertEachValueInExactlyOne(kvs, items, p => p.KVs);
        }

        [Fact]
        public void ChosenValuesFilterTheItemsAndResetBringsThemBack()
        {
            var items = Products(new int?[] { 10, 10, 12 }, new double?[] { 1.0, 5.0, 1.0 });
            var search = Search("17", items);
            var changes = 0;
            search.FilterChanged += (s, e) => changes++;
            var nennweite = (IntRangeFacet)search.Facets.First();
            var kvs = (DoubleRangeFacet)search.Facets.Last();

            // The ActiveItem setter raises FilterChanged only when the value really changes, so
            // one choice counts exactly one change.
            nennweite.ActiveItem = nennweite.Values.First(v => v.ToString() == "10");
            Assert.Equal(1, changes);
            Assert.True(nennweite.FilterActive);
            Assert.Equal(new[] { items[0], items[1] }, search.FilteredItems.Cast<Product>());

            // Choosing the KVs value that holds items[2] (KVs 1.0) narrows the result to products
            // that also match Nennweite 10. Only items[0] has both, because items[1] has KVs 5.0.
            kvs.ActiveItem = kvs.Values.First(v => v.Objects.Cast<Product>().Contains(items[2]));
            Assert.Equal(2, changes);
            Assert.Equal(new[] { items[0] }, search.FilteredItems.Cast<Product>());

            // Reset builds new facets and raises FilterChanged once. The nennweite and kvs
            // variables still refer to the old facets, which are no longer in search.Facets.
            search.Reset();
            Assert.Equal(3, changes);
            Assert.Equal(items, search.FilteredItems.Cast<Product>());
            Assert.DoesNotContain(search.Facets, f => f.FilterActive);
        }

        [Fact]
        public void SelectConfigurationSwitchesTheFacets()
        {
            var items = Products(new int?[] { 10 }, new double?[] { 1.0 });
            var search = Search("2", items);
            Assert.Equal(new[] { "Nennweite DN", "kVs-Wert" }, search.Facets.Select(f => f.DisplayName));

            // Configuration "29" gives no facets, and with no active facet the All check holds for
            // every item, so FilteredItems returns them all.
            search.SelectConfiguration("29");
            Assert.Empty(search.Facets);
            Assert.Equal(items, search.FilteredItems.Cast<Product>());

            search.SelectConfiguration("17");
            Assert.Equal(new[] { "Nennweite", "KVs" }, search.Facets.Select(f => f.Expression));
            // With a single product, each facet has exactly one value, and that value holds the
            // product.
            Assert.Equal(1, search.Facets.First().Values.Single().Count);
        }
    }
}
