// Stand-in for the host's player: loads the package, lists its operators and slots, and evaluates
// one operator a frame for each line of standard input.
using System.Globalization;
using System.Numerics;
using System.Reflection;
using System.Runtime.InteropServices;
using StbImageSharp;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Resource;

var types = typeof(quavovex.test1.ShareDefinition).Assembly.GetTypes();
foreach (var type in types.Where(t => typeof(IShareResources).IsAssignableFrom(t)))
    Console.WriteLine($"{type.Name}: ShouldShareResources={((IShareResources)Activator.CreateInstance(type)).ShouldShareResources}");
foreach (var type in types.Where(t => t.IsDefined(typeof(GuidAttribute))))
{
    Console.WriteLine($"{type.Name} {type.GetCustomAttribute<GuidAttribute>().Value}");
    foreach (var field in type.GetFields())
    {
        var input = field.GetCustomAttribute<InputAttribute>();
        Console.WriteLine(input != null ? $"  input {field.Name} {input.Guid}" : $"  output {field.Name} {field.GetCustomAttribute<OutputAttribute>().Guid}");
    }
}
if (args.Length == 0)
    return;

var op = Activator.CreateInstance(types.First(t => t.Name == args[0]));
var context = new EvaluationContext();
string line;
while ((line = Console.ReadLine()) != null)
{
    foreach (var setting in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
    {
        var parts = setting.Split('=');
        var field = op.GetType().GetField(parts[0]);
        ((dynamic)field.GetValue(op)).Value = Parse(field.FieldType.GetGenericArguments()[0], parts[1]);
    }
    foreach (var field in op.GetType().GetFields().Where(f => f.IsDefined(typeof(OutputAttribute))))
    {
        object value = ((dynamic)field.GetValue(op)).GetValue(context);
        if (value is Texture2D texture)
            value = Save(texture, field.Name + ".png");
        Console.WriteLine($"{field.Name}={value ?? "nothing"}");
    }
}

static dynamic Parse(Type type, string text)
{
    if (type == typeof(Vector4))
        return new Vector4(text.Split(',').Select(c => float.Parse(c, CultureInfo.InvariantCulture)).ToArray());
    if (type != typeof(Texture2D))
        return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    var image = ImageResult.FromMemory(File.ReadAllBytes(text), ColorComponents.RedGreenBlueAlpha);
    var texture = new Texture2D(image.Width, image.Height);
    for (var i = 0; i < texture.Pixels.Length; i++)
        texture.Pixels[i] = new Vector4(image.Data[4 * i], image.Data[4 * i + 1], image.Data[4 * i + 2], image.Data[4 * i + 3]) / 255;
    return texture;
}

static string Save(Texture2D texture, string path)
{
    var data = texture.Pixels.SelectMany(p => new[] { p.X, p.Y, p.Z, p.W }).Select(c => (byte)Math.Clamp(c * 255 + 0.5f, 0, 255)).ToArray();
    using var stream = File.Create(path);
    new StbImageWriteSharp.ImageWriter().WritePng(data, texture.Width, texture.Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
    return $"{path} {texture.Width}x{texture.Height}";
}
