// The namespaces this stand-in project uses, for every file of it.
global using WiParts.Contracts;
global using WiParts.Contracts.PropertyHandler;
