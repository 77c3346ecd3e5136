// The namespaces of this stand-in project, for every file of it.
global using WiParts.Contracts;
