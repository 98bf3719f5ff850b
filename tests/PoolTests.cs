/*
 * Checks PoolManager: added objects come back oldest first, and each one is run through Init. An
 * empty pool builds a new object. A full list refuses the next object and marks it isRemove.
 */
using System.Collections.Generic;
using SolreMex;
using Xunit;

public class PoolTests
{
    class CountedVO : CustomGridPosVO
    {
        public int inits;
        public override void Init() { base.Init(); inits++; }
    }

    [Fact]
    public void GetDataHandsBackThePooledObjectsOldestFirstAfterInit()
    {
        var pool = new PoolManager();
        var first = new CountedVO();
        var second = new CountedVO();
        pool.Add(first);
        pool.Add(second);
        // Adding first again while it is already pooled does not queue it a second time, so the
        // third GetData below has to build a new object.
        pool.Add(first);

        Assert.Same(first, pool.GetData<CountedVO>());
        Assert.Equal(1, first.inits);
        Assert.Same(second, pool.GetData<CountedVO>());
        var made = (CountedVO)pool.GetData<CountedVO>();
        Assert.NotSame(first, made);
        Assert.Equal(1, made.inits);
    }

    [Fact]
    public void AFullListRefusesTheNextAndARemovedObjectIsNotPooledAgain()
    {
        var pool = new PoolManager();
        var kept = new List<CustomGridPosVO>();
        // All 101 objects fit, and the next one is refused.
        for (int i = 0; i < 101; i++)
        {
            var vo = new CustomGridPosVO();
            kept.Add(vo);
            pool.Add(vo);
        }
        var refused = new CustomGridPosVO();
        pool.Add(refused);
        Assert.True(refused.isRemove);
        foreach (var vo in kept) Assert.Same(vo, pool.GetData<CustomGridPosVO>());

        // Once an object is marked isRemove, it stays out of the pool even after the list has been
        // emptied.
        pool.Add(refused);
        Assert.NotSame(refused, pool.GetData<CustomGridPosVO>());
    }
}
