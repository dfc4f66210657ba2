#:project ../src/RmaDll.csproj
// Needs four arguments in GetToken order; fewer throws IndexOutOfRangeException.
System.Console.WriteLine(new RmaDll.Rma().GetToken(args[0], args[1], args[2], args[3]));
