// A stand-in for the program's web API: started with
//   dotnet run --project stubs/WebApi -- --urls http://127.0.0.1:5080 [--Mfa true] [--PhoneAuthSecret ...]
WebApi.WebApiServer.Build(args).Run();
