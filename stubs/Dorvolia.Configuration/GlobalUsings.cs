// The namespaces this stand-in project uses, for every file of it.
global using Dorvolia.Configuration;
global using Dorvolia.Configuration.DataClasses;
global using Dorvolia.Configuration.DataClasses.FireDamper;
global using Dorvolia.Configuration.Services;
