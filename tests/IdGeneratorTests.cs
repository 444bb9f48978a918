/*
 * Tests the pooled id generator. It hands out negative temporary ids from one countdown shared by
 * all columns. It maps those ids to real ids taken in reserved blocks from the NextId table, using
 * an entity's own pool row when there is one and the GLOBAL row otherwise.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Xunit;

namespace Model.Tests {
  public class IdGeneratorTests {
    /// <summary>
    /// OrderId and CategoryId are both numeric key columns, so they draw on the same temporary
    /// countdown.
    /// </summary>
    static readonly EntityColumn OrderId = OrdersDataRow.OrderIDEntityColumn;
    static readonly EntityColumn CategoryId = CategoriesDataRow.CategoryIDEntityColumn;

    [Fact]
    public void TempIdsCountDownInTheColumnsType() {
      var generator = new PooledNumericIdGenerator();
      Assert.Equal(-1, generator.GetNextTempId(OrderId));
      Assert.Equal(-2, generator.GetNextTempId(CategoryId));
      // A temporary id matches only on both column and value: -1 was issued for Orders, so the
      // same number under Categories is not one.
      Assert.True(generator.IsTempId(new UniqueId(OrderId, -1)));
      Assert.False(generator.IsTempId(new UniqueId(CategoryId, -1)));
      // The picture column is refused because a temporary id cannot be made for it.
      Assert.Throws<NotSupportedException>(() => generator.GetNextTempId(CategoriesDataRow.PictureEntityColumn));
      // Reset forgets every issued id and restarts the countdown at -1.
      generator.Reset();
      Assert.False(generator.IsTempId(new UniqueId(OrderId, -1)));
      Assert.Equal(-1, generator.GetNextTempId(OrderId));
    }

    /// <summary>
    /// Starts from a reset generator, issues one temporary id per column in the order given, then
    /// resolves all of them at once against the test database.
    /// </summary>
    static UniqueIdMap Map(PooledNumericIdGenerator pGenerator, params EntityColumn[] pColumns) {
      pGenerator.Reset();
      foreach (EntityColumn column in pColumns) pGenerator.GetNextTempId(column);
      return pGenerator.GetRealIdMap(pGenerator.TempIds, Db.Key);
    }

    [Fact]
    public void RealIdsComeFromReservedBlocksOfTheGlobalPool() {
      Db.Fresh();
      var generator = new PooledNumericIdGenerator();
      UniqueIdMap map = Map(generator, OrderId, OrderId);
      Assert.Equal(1, map[new UniqueId(OrderId, -1)]);
      Assert.Equal(2, map[new UniqueId(OrderId, -2)]);
      // A fresh database starts GLOBAL at 1, so this block reserves 25 ids: 1 to 25 are held by
      // this generator and the row now reads 26.
      Assert.Equal(26L, Db.Scalar("SELECT [NextId] FROM [NextId] WHERE [Name] = 'GLOBAL'"));
      // The same generator keeps drawing from its held block, giving 3 without touching the table
      // again.
      Assert.Equal(3, Map(generator, OrderId)[new UniqueId(OrderId, -1)]);
      Assert.Equal(26L, Db.Scalar("SELECT [NextId] FROM [NextId] WHERE [Name] = 'GLOBAL'"));
      // A new generator holds no block, so it reserves 26 to 50 and moves the row to 51.
      Assert.Equal(26, Map(new PooledNumericIdGenerator(), OrderId)[new UniqueId(OrderId, -1)]);
      Assert.Equal(51L, Db.Scalar("SELECT [NextId] FROM [NextId] WHERE [Name] = 'GLOBAL'"));
    }

    [Fact]
    public void AnEntitysOwnPoolIsUsedBesideGlobal() {
      Db.Fresh();
      Db.Scalar("INSERT INTO [NextId] VALUES ('Orders', 500)");
      UniqueIdMap map = Map(new PooledNumericIdGenerator(), OrderId, CategoryId);
      Assert.Equal(500, map[new UniqueId(OrderId, -1)]);
      // Categories has no row of its own, so it falls back to GLOBAL, while Orders takes 500 from
      // its own row.
      Assert.Equal(1, map[new UniqueId(CategoryId, -2)]);
    }

    [Fact]
    public void APoolTableWithoutRowsOrWithoutGlobalIsRefused() {
      Db.Fresh();
      // The rename leaves rows but none named GLOBAL, which is reported separately from an empty
      // table.
      Db.Scalar("UPDATE [NextId] SET [Name] = 'ORDERS'");
      Assert.Equal("No GLOBAL pool in id generation table, NextId", Assert.Throws<IdeaBladeException>(() => Map(new PooledNumericIdGenerator(), OrderId)).Message);
      Db.Scalar("DELETE FROM [NextId]");
      Assert.Equal("No pool rows in id generation table, NextId", Assert.Throws<IdeaBladeException>(() => Map(new PooledNumericIdGenerator(), OrderId)).Message);
    }
  }
}
