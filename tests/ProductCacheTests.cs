/*
 * Checks when ProductCache counts its list as stale: a new cache with no list is stale, and so is
 * a list whose LastUpdated is older than the given number of seconds. Signing in makes an aged
 * list fresh again, while signing out leaves it stale.
 */
using System;
using Storage;
using Xunit;

namespace Security.Tests
{
    public class ProductCacheTests
    {
        [Fact]
        public void EmptyListIsStaleEvenWhenFresh()
        {
            ProductCache cache = new ProductCache();

            Assert.True(cache.IsStale(15));
        }

        [Fact]
        public void FreshListIsKeptUntilItAges()
        {
            ProductCache cache = new ProductCache();
            cache.SetJson("[]");

            Assert.False(cache.IsStale(15));
            Assert.Equal("[]", cache.GetJson());

            // Sixteen seconds back is past the 15-second limit, so the list turns stale.
            cache.LastUpdated = DateTime.Now.AddSeconds(-16);
            Assert.True(cache.IsStale(15));
        }

        [Fact]
        public void SignInRestartsTheAgeAndSignOutKeepsIt()
        {
            ProductCache cache = new ProductCache();
            cache.SetJson("[]");
            cache.LastUpdated = DateTime.Now.AddSeconds(-16);

            // Signing in makes this 16-second-old list fresh again.
            cache.SetLoggedIn(true);
            Assert.True(cache.IsLoggedIn());
            Assert.False(cache.IsStale(15));

            cache.LastUpdated = DateTime.Now.AddSeconds(-16);
            cache.SetLoggedIn(false);
            Assert.False(cache.IsLoggedIn());
            Assert.True(cache.IsStale(15));
        }
    }
}
