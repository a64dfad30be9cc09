using Common.Forms;

namespace Tests.Model;

// The forms keep their computed fields in InternalCacheN slots; a value must come back exactly
// as it went in (sign, scale, field type, empty), and ClearCache must drop every slot.
public class InternalCacheTests
{
    [Theory]
    [InlineData("-1234.5678")]
    [InlineData("79228162514264337593543950335")]
    [InlineData("0.10")]
    public void ValueComesBackAsStored(string number)
    {
        var cache = new InternalCache3();
        var stored = new NullableDecimal(FieldType.Currency, new NullableDecimal(decimal.Parse(number, System.Globalization.CultureInfo.InvariantCulture)));
        cache[2] = stored;

        NullableDecimal? read = cache.TryGet(2);
        Assert.True(read.HasValue);
        Assert.Equal(stored.value, read.Value.value);
        Assert.Equal(stored.value.Scale, read.Value.value.Scale);
        Assert.Equal(FieldType.Currency, read.Value.fieldType);
        Assert.True(read.Value.hasValue);
        Assert.Null(cache.TryGet(1));

        cache.ClearCache();
        Assert.False(cache.ContainsKey(2));
    }

    [Fact]
    public void EmptyValueStaysEmpty()
    {
        var cache = new InternalCache3();
        cache[0] = NullableDecimal.Empty;
        Assert.True(cache.ContainsKey(0));
        Assert.False(cache[0].hasValue);
    }
}
