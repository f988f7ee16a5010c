/*
 * Tests that JsonMapper fills toy, app and result types by field name and writes command types as
 * numbers, and that the kit's exporter and wrapper delegates work with LitJson's writer and data.
 */
using Brilenor.UnityKit;
using Brilenor.UnityKit.Remote;
using Xunit;
using JsonMapper = LitJson.JsonMapper;

public class JobTests
{
    [Fact]
    public void ToyAndResultDataFillByFieldName()
    {
        var toys = JsonMapper.ToObject<ZenleRioToy[]>(
            "[{\"id\":\"t1\",\"name\":\"Alpha\",\"battery\":80,\"extra\":1},{\"id\":\"t2\"}]");
        Assert.Equal(2, toys.Length);
        Assert.Equal(("t1", "Alpha", 80), (toys[0].id, toys[0].name, toys[0].battery));
        Assert.Equal(("t2", null, 0), (toys[1].id, toys[1].name, toys[1].battery));

        var app = JsonMapper.ToObject<RemoteAppData>("{\"domain\":\"local\",\"httpsPort\":30010,\"appType\":\"remote\"}");
        Assert.Equal(("local", 30010, "remote"), (app.domain, app.httpsPort, app.appType));
        var result = JsonMapper.ToObject<ControlToysResult>("{\"code\":200,\"type\":\"OK\"}");
        Assert.Equal((200, "OK"), (result.code, result.type));
    }

    [Fact]
    public void CommandsWriteTheirNumbers()
    {
        var command = new BrilenorSolaceProCommand { type = BrilenorCommandType.STROKE, value = 10, strokeLow = 20, strokeHigh = 80 };
        // The expected output puts the derived command's stroke fields before the inherited type
        // and value, and writes STROKE as its number 5.
        Assert.Equal("{\"strokeLow\":20,\"strokeHigh\":80,\"type\":5,\"value\":10}", JsonMapper.ToJson(command));
        Assert.Equal(FunctionType.STROKE, JsonMapper.ToObject<FunctionValue>("{\"type\":5,\"index\":1,\"value\":3}").type);
    }

    [Fact]
    public void JsonHooksUseLitJsonTypes()
    {
        ExporterFunc<PositionPatternValue> exporter = (point, w) =>
        {
            w.WriteArrayStart();
            w.Write(point.time);
            w.Write(point.position);
            w.WriteArrayEnd();
        };
        var writer = new LitJson.JsonWriter();
        exporter(new PositionPatternValue { time = 100, position = 50 }, writer);
        Assert.Equal("[100,50]", writer.ToString());
        // Writing a property name with no object open must throw JsonException.
        Assert.Throws<LitJson.JsonException>(() => new LitJson.JsonWriter().WritePropertyName("time"));

        WrapperFactory factory = () => new LitJson.JsonData();
        // The factory lambda is wrapped so JsonMapper builds a JsonData tree whose entries cast
        // back to int.
        var data = Assert.IsType<LitJson.JsonData>(JsonMapper.ToWrapper(() => factory(), "{\"time\":100,\"position\":50}"));
        Assert.Equal(100, (int)data["time"]);
        Assert.Equal(50, (int)data["position"]);
    }
}
