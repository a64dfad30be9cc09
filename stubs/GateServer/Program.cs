// Stand-in for the ministry's e-declaration gate (bramka e-Deklaracje, GateService SOAP 1.1).
// Start: dotnet run --project stubs/GateServer -- --urls http://127.0.0.1:5081
// (the setting PitPro:WsdlMfUrl points at that address).
GateServer.Gate.Build(args).Run();
