// A stand-in for the program's web API: the wire format of Common.WebService.Client.Client - JSON
// POST bodies written by Newtonsoft with the client's converters, 200 with the reply, 400 and 403
// with an ErrorResult, 401 with no body.
using Common.Forms;
using Common.WebService.Converters;
using Common.WebService.Exceptions;
using Common.WebService.Model;
using Common.WebService.Model.Analytics;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WebApi;

/// <summary>
/// A refusal: 400 carries the message as the validation error of one property, 403 as the
/// ErrorResult's own message and code, 401 nothing.
/// </summary>
public class ApiError(int status, ApiMessage message = null, string property = "") : Exception(message?.Message)
{
    public int Status { get; } = status;
    public ApiMessage ApiMessage { get; } = message;
    public string Property { get; } = property;

    public static ApiError Invalid(ApiMessage message, string property = "") => new(400, message, property);
    public static ApiError Unauthorized() => new(401);
}

public static class Wire
{
    /// <summary>
    /// The converters Client registers on its serializer, so versions, app types and dates read
    /// alike on both ends.
    /// </summary>
    public static readonly JsonSerializer Serializer = Create();

    private static JsonSerializer Create()
    {
        var serializer = new JsonSerializer();
        serializer.Converters.Add(new VersionConverter());
        serializer.Converters.Add(new EnumConverter<AppTypeEnum>());
        serializer.Converters.Add(new EnumConverter<ActionTypeEnum>());
        serializer.Converters.Add(new NullableDateTime.JsonConverter());
        return serializer;
    }

    public static string Serialize(object value)
    {
        using var writer = new StringWriter();
        Serializer.Serialize(writer, value);
        return writer.ToString();
    }

    public static T Deserialize<T>(string json)
    {
        using var reader = new JsonTextReader(new StringReader(json));
        return Serializer.Deserialize<T>(reader);
    }

    /// <summary>
    /// POST /{controller}/{method} with a JSON body of TRequest; the handler returns the reply
    /// object (null for calls without a reply body) or throws ApiError.
    /// </summary>
    public static void Post<TRequest>(this IEndpointRouteBuilder app, string controller, string method, Func<TRequest, HttpContext, object> handler)
    {
        app.MapPost($"/{controller}/{method}", async (HttpContext context) =>
        {
            using var reader = new StreamReader(context.Request.Body);
            string body = await reader.ReadToEndAsync();
            try
            {
                TRequest request;
                try
                {
                    request = string.IsNullOrWhiteSpace(body) ? default : Deserialize<TRequest>(body);
                }
                catch (JsonException ex)
                {
                    throw ApiError.Invalid(new ApiMessage("REQUEST.INVALID", ex.Message));
                }
                return Reply(handler(request, context));
            }
            catch (ApiError error)
            {
                return Refuse(error);
            }
        });
    }

    public static IResult Reply(object value) => value as IResult ?? Results.Text(value == null ? string.Empty : Serialize(value), "application/json", statusCode: 200);

    public static IResult Refuse(ApiError error)
    {
        if (error.ApiMessage == null)
        {
            return Results.StatusCode(error.Status);
        }
        ErrorResult result = error.Status == 400
            ? new ErrorResult(error.ApiMessage.Message, [new PropertyValidatorError { Property = error.Property, Message = error.ApiMessage.Message, Code = error.ApiMessage.Code }])
            : new ErrorResult(error.ApiMessage.Message, error.ApiMessage.Code);
        return Results.Text(Serialize(result), "application/json", statusCode: error.Status);
    }
}
