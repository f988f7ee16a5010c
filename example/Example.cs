/*
 * Parses a toy array from the first argument or a two-toy sample, prints each toy, then prints one
 * command as JSON.
 */
#:project ../src/Brilenor.UnityKit.csproj
using Brilenor.UnityKit.Remote;
using LitJson;

var json = args.Length > 0 ? args[0]
    : "[{\"id\":\"t1\",\"name\":\"Alpha\",\"battery\":80},{\"id\":\"t2\",\"name\":\"Beta\",\"battery\":45}]";
foreach (var toy in JsonMapper.ToObject<ZenleRioToy[]>(json))
    Console.WriteLine($"{toy.id} {toy.name} {toy.battery}%");
Console.WriteLine(JsonMapper.ToJson(new BrilenorCommand { type = BrilenorCommandType.VIBRATE, value = 10 }));
