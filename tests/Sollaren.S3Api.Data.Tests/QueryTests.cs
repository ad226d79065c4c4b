/*
 * Runs one LINQ query over the sample companies through the IS3DbContext of a DataLayer, covering
 * filter, descending order, paging and count together.
 */
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Tests;

public class QueryTests
{
    [Fact]
    public void Companies_filtered_ordered_paged_and_counted()
    {
        using var data = new DataLayer();
        var db = data.Get<IS3DbContext>();

        // Takes the names containing "s", orders them descending, skips the first and takes one,
        // so "Beta a.s." must be second in that order; AsEnumerable moves the final Select into
        // memory.
        var names = db.Companies.Where(c => c.BusinessAddress.Name.Contains("s")).OrderByDescending(c => c.BusinessAddress.Name).Skip(1).Take(1).AsEnumerable().Select(c => c.BusinessAddress.Name).ToList();
        var all = db.Companies.Count();

        Assert.Equal(new[] { "Beta a.s." }, names);
        Assert.Equal(3, all);
    }
}
