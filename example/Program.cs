Console.WriteLine("The ISIR step writes the example.");
