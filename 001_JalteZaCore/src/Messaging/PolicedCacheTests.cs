/*
 * Exercises a policy cache's eviction rules: each test builds a fresh cache through GetNew with a
 * count or size limit and a sort order, puts six messages, and asserts which message IDs can still
 * be read with Get. GetNew registers an in-memory exchange template and a "null" storage target
 * alongside the cache configuration in the shared MessageExchangeFactory, and the cache
 * configuration refers to both by name. The ByCount and BySize regions run the same four scenarios
 * and expect the same survivors, so a change to one sort order's expectations should keep both
 * regions in step.
 */
using System;
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
  /// <summary>
  /// Test Cases for PolicedCacheTests
  /// </summary>
  [TestFixture]
  public class PolicedCacheTests
  {
    /// <summary>
    /// Static, so it keeps counting across all tests in the run; each GetNew call appends it to the
    /// cache name, giving every test its own configuration name in the shared factory.
    /// </summary>
    private static int counter = 0;

    /// <summary>
    /// Returns new instance of PolicyCache configured to work over exchanges in memory.
    /// </summary>
    private IMessageExchange GetNew(PolicyEnum policy, int preserve, SortEnum sort)
    {
      // Runs on every GetNew call, before any configuration is built or added to the factory.
      JalteZa.Framework.Loader.LoaderBaseClass.InitializeLoader();

      ExchangeConfiguration configuration = new ExchangeConfiguration();

      // The cache configuration below passes "internalTemplate-" plus its own name as its internal
      // exchange; this entry registers that prefix.
      configuration.AddExchangeConfiguration(new InMemoryExchangeConfiguration("internalTemplate-", true, false, KeyGenerationStrategy.Guid));
      // Registered under the name the cache configuration below passes as its source, so that name
      // resolves in the same configuration.
      configuration.AddExchangeConfiguration(new NullStorageTargetConfiguration("null", true));

      counter++;

      // For example, the third call yields "policyonesec3".
      string baseTemplate = "policyonesec",
             baseName = baseTemplate + counter.ToString();

      // Only policy, preserve and sort come from the calling test; every other argument is the
      // same for all tests in this fixture.
      PolicyCacheConfiguration config = new PolicyCacheConfiguration(
        baseName, false, true, KeyGenerationStrategy.Guid,
        "internalTemplate-" + baseName, 
        "null",
        CacheSearchMode.ExcludeSource,
        SourceStorageMode.SourceOnly,
        CacheInitMode.DoNotLoad,
        policy,
        preserve,
        sort,
        false);

      configuration.AddExchangeConfiguration(config);
     
      // The factory is shared by every test, so each call adds another configuration, and the
      // counter keeps the cache names from clashing with earlier ones.
      MessageExchangeFactory.AddConfiguration(configuration);

      IMessageExchange exchange = MessageExchangeFactory.GetExchange(baseName);

      // The as cast gives null if the factory returns some other exchange type, and the test would
      // then fail on its first Put with a NullReferenceException.
      return exchange as PolicyCache;
    }

    #region CheckCreated

    /// <summary>
    /// CheckCreated
    /// </summary>
    [Test]
    public void CheckCreated()
    {
      // Limit of three messages with the Oldest sort; the 15 ms sleeps make the puts happen at
      // distinct times, so the order the assertions rely on does not rest on two messages sharing
      // a time.
      IMessageExchange exchange = GetNew(PolicyEnum.ByCount, 3, SortEnum.Oldest);

      exchange.Put(new Message("1", "testA1", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("2", "testB123", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("3", "testC1234567", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("4", "testD1234567890", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("5", "tE", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("6", "testF", null));      

      // Expected result: the two earliest puts, 1 and 2, are gone and 3 to 6 remain.
      Assert.IsNull(exchange.Get("1"), "1 must not exist");
      Assert.IsNull(exchange.Get("2"), "2 must not exist");
      Assert.IsNotNull(exchange.Get("3"), "3 must exist");
      Assert.IsNotNull(exchange.Get("4"), "4 must exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }

    /// <summary>
    /// CheckAccessCount
    /// </summary>
    [Test]
    public void CheckAccessCount()
    {
      // LeastAccessed sort, so no sleeps are needed; only the number of reads per message matters
      // here.
      IMessageExchange exchange = GetNew(PolicyEnum.ByCount, 3, SortEnum.LeastAccessed);

      exchange.Put(new Message("1", "testA1", null));
      exchange.Put(new Message("2", "testB123", null));
      exchange.Put(new Message("3", "testC1234567", null));
      exchange.Put(new Message("4", "testD1234567890", null));

      // Read counts after this block: 1 three times, 2 twice, 3 once and 4 once.
      exchange.Get("1");
      exchange.Get("4");
      exchange.Get("1");
      exchange.Get("1");
      exchange.Get("2");
      exchange.Get("2");
      exchange.Get("3");

      // 5 is read twice before 6 is put, so at the last put 3 and 4, with one read each, are the
      // least read apart from the newly added 6; the assertions expect exactly 3 and 4 to be
      // evicted.
      exchange.Put(new Message("5", "tE", null));
      exchange.Get("5");
      exchange.Get("5");
      exchange.Put(new Message("6", "testF", null));
   
      Assert.IsNotNull(exchange.Get("1"), "1 must exist");
      Assert.IsNotNull(exchange.Get("2"), "2 must exist");
      Assert.IsNull(exchange.Get("3"), "3 must not exist");
      Assert.IsNull(exchange.Get("4"), "4 must not exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }

    /// <summary>
    /// CheckSize
    /// </summary>
    [Test]
    public void CheckSize()
    {
      // Biggest sort; the payloads of messages 1 to 6 are 6, 8, 12, 15, 2 and 5 characters long.
      IMessageExchange exchange = GetNew(PolicyEnum.ByCount, 3, SortEnum.Biggest);

      exchange.Put(new Message("1", "testA1", null));
      exchange.Put(new Message("2", "testB123", null));
      exchange.Put(new Message("3", "testC1234567", null));
      exchange.Put(new Message("4", "testD1234567890", null));
      exchange.Put(new Message("5", "tE", null));
      exchange.Put(new Message("6", "testF", null));

      // The expected evictions are 3 and 4, the two longest payloads at 12 and 15 characters.
      Assert.IsNotNull(exchange.Get("1"), "1 must exist");
      Assert.IsNotNull(exchange.Get("2"), "2 must exist");
      Assert.IsNull(exchange.Get("3"), "3 must not exist");
      Assert.IsNull(exchange.Get("4"), "4 must not exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }
    
    /// <summary>
    /// CheckLastAccess
    /// </summary>
    [Test]
    public void CheckLastAccess()
    {
      // LastAccessed sort; the sleeps give each put and each read its own time.
      IMessageExchange exchange = GetNew(PolicyEnum.ByCount, 3, SortEnum.LastAccessed);

      exchange.Put(new Message("1", "testA1", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("2", "testB123", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("3", "testC1234567", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("4", "testD1234567890", null));

      System.Threading.Thread.Sleep(15);
      // Reads go in the order 1, 3, 2, 4, so 1 and 3 have the earliest last-read times, and the
      // assertions expect those two to be evicted once 5 and 6 are put.
      exchange.Get("1");
      System.Threading.Thread.Sleep(15);
      exchange.Get("3");
      System.Threading.Thread.Sleep(15);
      exchange.Get("2");
      System.Threading.Thread.Sleep(15);
      exchange.Get("4");

      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("5", "tE", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("6", "testF", null));    

      Assert.IsNull(exchange.Get("1"), "1 must not exist");
      Assert.IsNotNull(exchange.Get("2"), "2 must exist");
      Assert.IsNull(exchange.Get("3"), "3 must not exist");
      Assert.IsNotNull(exchange.Get("4"), "4 must exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }
    #endregion

    #region CheckCreatedBySize

    /// <summary>
    /// CheckCreatedBySize
    /// </summary>
    [Test]
    public void CheckCreatedBySize()
    {
      // Same scenario as CheckCreated but under BySize with a limit of 105; the expected survivors
      // are the same.
      IMessageExchange exchange = GetNew(PolicyEnum.BySize, 105, SortEnum.Oldest);

      exchange.Put(new Message("1", "testA1", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("2", "testB123", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("3", "testC1234567", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("4", "testD1234567890", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("5", "tE", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("6", "testF", null));

      Assert.IsNull(exchange.Get("1"), "1 must not exist");
      Assert.IsNull(exchange.Get("2"), "2 must not exist");
      Assert.IsNotNull(exchange.Get("3"), "3 must exist");
      Assert.IsNotNull(exchange.Get("4"), "4 must exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }

    /// <summary>
    /// CheckAccessCountBySize
    /// </summary>
    [Test]
    public void CheckAccessCountBySize()
    {
      // BySize with a limit of 100 and the same read counts as CheckAccessCount; 3 and 4 are still
      // expected to go.
      IMessageExchange exchange = GetNew(PolicyEnum.BySize, 100, SortEnum.LeastAccessed);

      exchange.Put(new Message("1", "testA1", null));
      exchange.Put(new Message("2", "testB123", null));
      exchange.Put(new Message("3", "testC1234567", null));
      exchange.Put(new Message("4", "testD1234567890", null));

      exchange.Get("1");
      exchange.Get("4");
      exchange.Get("1");
      exchange.Get("1");
      exchange.Get("2");
      exchange.Get("2");
      exchange.Get("3");

      exchange.Put(new Message("5", "tE", null));
      exchange.Get("5");
      exchange.Get("5");
      exchange.Put(new Message("6", "testF", null));

      Assert.IsNotNull(exchange.Get("1"), "1 must exist");
      Assert.IsNotNull(exchange.Get("2"), "2 must exist");
      Assert.IsNull(exchange.Get("3"), "3 must not exist");
      Assert.IsNull(exchange.Get("4"), "4 must not exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }

    /// <summary>
    /// CheckSizeBySize
    /// </summary>
    [Test]
    public void CheckSizeBySize()
    {
      // BySize with a limit of 105 and the Biggest sort: the assertions again expect the 12- and
      // 15-character payloads of 3 and 4 to be removed.
      IMessageExchange exchange = GetNew(PolicyEnum.BySize, 105, SortEnum.Biggest);

      exchange.Put(new Message("1", "testA1", null));
      exchange.Put(new Message("2", "testB123", null));
      exchange.Put(new Message("3", "testC1234567", null));
      exchange.Put(new Message("4", "testD1234567890", null));
      exchange.Put(new Message("5", "tE", null));
      exchange.Put(new Message("6", "testF", null));

      Assert.IsNotNull(exchange.Get("1"), "1 must exist");
      Assert.IsNotNull(exchange.Get("2"), "2 must exist");
      Assert.IsNull(exchange.Get("3"), "3 must not exist");
      Assert.IsNull(exchange.Get("4"), "4 must not exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }

    /// <summary>
    /// CheckLastAccessBySize
    /// </summary>
    [Test]
    public void CheckLastAccessBySize()
    {
      // BySize with a limit of 100 and the same read order 1, 3, 2, 4 as CheckLastAccess, with the
      // same expected evictions.
      IMessageExchange exchange = GetNew(PolicyEnum.BySize, 100, SortEnum.LastAccessed);

      exchange.Put(new Message("1", "testA1", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("2", "testB123", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("3", "testC1234567", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("4", "testD1234567890", null));

      System.Threading.Thread.Sleep(15);
      exchange.Get("1");
      System.Threading.Thread.Sleep(15);
      exchange.Get("3");
      System.Threading.Thread.Sleep(15);
      exchange.Get("2");
      System.Threading.Thread.Sleep(15);
      exchange.Get("4");

      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("5", "tE", null));
      System.Threading.Thread.Sleep(15);
      exchange.Put(new Message("6", "testF", null));

      Assert.IsNull(exchange.Get("1"), "1 must not exist");
      Assert.IsNotNull(exchange.Get("2"), "2 must exist");
      Assert.IsNull(exchange.Get("3"), "3 must not exist");
      Assert.IsNotNull(exchange.Get("4"), "4 must exist");
      Assert.IsNotNull(exchange.Get("5"), "5 must exist");
      Assert.IsNotNull(exchange.Get("6"), "6 must exist");
    }
    #endregion
  }
}
