// The namespaces of this stand-in project, for every file of it.
global using Dorvolia.Configuration.DataClasses;
global using Dorvolia.Configuration.DataClasses.FireDamper;
global using Dorvolia.Configuration.Services;
