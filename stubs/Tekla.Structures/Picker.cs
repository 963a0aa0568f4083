// Stand-in for Tekla Structures (a CAD host, not rebuilt) and its Open API: the user's pick in the
// model view. The model's parts are listed, numbered, on standard output and the number of the
// picked part is read from standard input; an empty line or the end of input interrupts the pick.
using System;
using System.Collections.Generic;
using Tekla.Structures.Model;

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectEnum
        {
            PICK_ONE_OBJECT
        }

        public ModelObject PickObject(PickObjectEnum Enum)
        {
            List<ModelObject> parts = new Model().GetParts();
            for (int i = 0; i < parts.Count; i++)
                Console.WriteLine("{0}: {1}", i + 1, parts[i]);
            Console.Write("Pick a part (number, empty to interrupt): ");
            string answer = Console.ReadLine();
            if (string.IsNullOrWhiteSpace(answer))
                throw new ApplicationException("User interrupted!");
            return parts[int.Parse(answer) - 1];
        }
    }
}
