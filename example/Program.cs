// dotnet run --project example -- CMD...: starts at Menu_City, then carries out each command and
// prints the loaded scene after it (see Host.Do for the commands).
Host.Start();
Host.Print();
foreach (string command in args)
{
    System.Console.WriteLine("> " + command);
    Host.Do(command);
    Host.Print();
}
