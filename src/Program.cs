/*
 * Solves three puzzle tasks in a row, each reading text files from a relative Sources folder and
 * printing results to the console. Feladat1 computes the angle between the hour and minute hands
 * for listed times, then walks minute by minute through five simulated days to find when a
 * sequence of angles from a file has been seen in order. Feladat2 splits a digit stream of dice
 * throws and keep-decisions into completed five-dice hands, deals them to three players in turn,
 * classifies each hand, and rebuilds the tables each throw produced. Feladat3 decodes and encodes
 * text through a 5x5 letter grid whose rows and columns are named by the vowels A, E, I, O, U.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Program
{
    /// <summary>
    /// A clock time: Ora and Perc are the hour and minute, Name is the time as read, and Angle is
    /// the hand angle, filled in only by ClockAngle.
    /// </summary>
    class Idopont
    {
        public int Ora { get; set; }
        public int Perc { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Stays 0 until ClockAngle runs, so anything sorting or comparing by Angle must come after
        /// that call.
        /// </summary>
        public double Angle { get; set; }

        public Idopont(int ora, int perc)
        {
            Ora = ora;
            Perc = perc;
            // Name is built before the hour is reduced, so it keeps the 24-hour form, and minutes
            // are not zero-padded: (9, 5) gives "9:5" and (23, 15) gives "23:15".
            Name = this.ReturnFormattedTime();

            // Only one subtraction, so hours 12 to 23 become 0 to 11 and the hand formula sees a
            // 12-hour dial.
            if (Ora >= 12)
            {
                Ora -= 12;
            }
        }

        public string ReturnFormattedTime()
        {
            return $"{Ora}:{Perc}";
        }

        public double ClockAngle()
        {
            // The hour hand sits at Ora*30 + Perc*0.5 degrees and the minute hand at Perc*6. For
            // 23:15 (Ora 11): 330 + 7.5 - 90 = 247.5. Results are always multiples of 0.5.
            double angle = Math.Abs((Ora * 30) + (Perc * 0.5) - (Perc * 6));
            // Folds reflex angles to the smaller side, so 247.5 becomes 112.5 and the result stays
            // in the range 0 to 180.
            if (angle > 180)
            {
                // https://www.wolframalpha.com/input/?i=what+is+the+angle+of+the+hands+of+a+clock+at+23%3A15
                angle = 360 - angle;
            }
            // Stores the value as a side effect, which is what later code reads through Angle.
            Angle = angle;
            return angle;
        }
    }

    /// <summary>
    /// A player with a name and one Minta that collects, over all of that player's hands, which
    /// patterns have appeared.
    /// </summary>
    class Jatekos
    {
        public string Nev { get; set; }
        public Minta Minta = new Minta();   
    }

    /// <summary>
    /// One flag per hand pattern. Flags are only ever set to true, so they record "seen at least
    /// once".
    /// </summary>
    class Minta
    {
        public bool Nagysor { get; set; }
        public bool Kissor { get; set; }
        public bool Poker { get; set; }
        public bool Full { get; set; }
        public bool Terc { get; set; }
        public bool KetPar { get; set;}
        public bool EgyPar { get; set; }

        /// <summary>
        /// True only when all seven patterns have been thrown at least once; Feladat2 uses this as
        /// the win condition.
        /// </summary>
        public bool AllTrue()
        {
            return Nagysor && Kissor && Poker && Full && Terc && KetPar && EgyPar;
        }
    }

    /// <summary>
    /// One completed hand: the player, the five kept dice, and every throw and decision since the
    /// previous hand ended, from which asztalok rebuilds each table state.
    /// </summary>
    class Kor
    {
        public Jatekos jatekos { get; set; }
        public int[] dobasok { get; set; }
        /// <summary>
        /// Parallel to dontesekFull by index; both end with the throw that completed the five kept
        /// dice.
        /// </summary>
        public int[] dobasokFull { get; set; }
        public int[] dontesekFull { get; set; }
        public List<int[]> asztalok = new List<int[]>();
    }


    class Program
    {
        static void Main(string[] args)
        {
            // hu-HU uses a comma as the decimal separator, which affects double.Parse in Feladat1
            // and how doubles are printed.
            CultureInfo.CurrentCulture = new CultureInfo("hu-HU");
            Feladat1();
            Feladat2();
            Feladat3();
        }

        static void Feladat3()
        {
            // Maps each vowel to a grid index 0 to 4; it is used both as row and as column
            // selector.
            Dictionary<char, int> directionDict = new Dictionary<char, int>();
            directionDict.Add('A', 0);
            directionDict.Add('E', 1);
            directionDict.Add('I', 2);
            directionDict.Add('O', 3);
            directionDict.Add('U', 4);

            // Grid of A to Z without W, filled row by row: row 0 is ABCDE and row 4 is UVXYZ.
            char[,] alphabetMatrix = CreateAlphabetMatrix();
            PrintMatrix(alphabetMatrix);

            string szovegFilePath = "../../../Sources/szoveg.txt";
            string[] szoveg = File.ReadAllLines(szovegFilePath);
            List<string> words = new List<string>();

            // Splitting on single spaces means two adjacent spaces yield an empty word, which
            // decodes to an empty string without toggling the orientation.
            foreach (string line in szoveg)
            {
                string[] szavak = line.Split(' ');
                foreach (string szo in szavak)
                {
                    words.Add(szo);
                }
            }

            List<string> decodedWords = new List<string>();
            // Orientation flag shared by the whole text, not reset per word.
            bool even = false;

            foreach (var szo in words)
            {
                List<char> newWord = new List<char>();

                // Each word must have even length and contain only the five vowels; otherwise the
                // pair lookup throws.
                for (int i = 0; i < szo.Length; i += 2)
                {
                    // With the flag set, the second letter picks the row: "AE" gives row 1, column
                    // 0, which is F, while unflipped it gives row 0, column 1, which is B.
                    if (even)
                    {
                        int yIndex = directionDict[szo[i + 1]];
                        int xIndex = directionDict[szo[i]];
                        newWord.Add(alphabetMatrix[yIndex, xIndex]);
                    }
                    else
                    {
                        int yIndex = directionDict[szo[i]];
                        int xIndex = directionDict[szo[i + 1]];
                        newWord.Add(alphabetMatrix[yIndex, xIndex]);
                    }

                    // Flips after every pair, so orientation alternates pair by pair across word
                    // boundaries.
                    even = !even;
                }

                decodedWords.Add(new string(newWord.ToArray()));

            }

            foreach (var line in decodedWords)
            {
                Console.WriteLine(line);
            }

            // Counts the words strictly between the first and the last word containing Q: first at
            // index 2 and last at 7 gives 4. If no word contains Q, First throws.
            int firstIndex = decodedWords.IndexOf(decodedWords.First(x => x.Contains('Q')));
            int lastIndex = decodedWords.FindLastIndex(x => x.Contains('Q'));

            Console.WriteLine($"A szövegben lévő Q karakteres szavak közötti max távolság: {lastIndex - firstIndex - 1}");


            // Feladat B

            string szoveg2FilePath = "../../../Sources/szoveg2.txt";
            // Reads the file as one string, so line breaks and any other characters are present
            // until filtered out below.
            string szoveg2Text = File.ReadAllText(szoveg2FilePath);

            char[] directions = new char[5] { 'A', 'E', 'I', 'O', 'U'};
            
            List<char> charsToUse = new List<char>();

            foreach (var character in szoveg2Text)
            {
                // Keeps only uppercase A, E, I, O, U; everything else, including lowercase vowels,
                // is dropped before pairing.
                if (directions.Contains(character))
                {
                    charsToUse.Add(character);
                }
            }

            string startText = new string(charsToUse.ToArray());
            List<char> decodedText = new List<char>();

            // Unlike part A, the first letter of each pair always picks the row and the second the
            // column; an odd count of kept vowels throws.
            for (int i = 0; i < startText.Length; i += 2)
            {
                int xIndex = directionDict[startText[i]];
                int yIndex = directionDict[startText[i+1]];

                decodedText.Add(alphabetMatrix[xIndex, yIndex]);
            }

            Console.WriteLine("B feladat megoldás: " + new string(decodedText.ToArray()));

            // Feladat C 
            var textToCode = "EZTKELLATIRNI";
            var szavakFilePath = "../../../Sources/szavak.txt";
            string[] szavakLines = File.ReadAllLines(szavakFilePath);
            List<char> charsToCodeFrom = new List<char>();
            // Inverse of directionDict: grid index to vowel.
            Dictionary<int, char> keyChars = new Dictionary<int, char>();
            keyChars.Add(0, 'A');
            keyChars.Add(1, 'E');
            keyChars.Add(2, 'I');
            keyChars.Add(3, 'O');
            keyChars.Add(4, 'U');

            foreach (var character in textToCode)
            {
                for (int y = 0; y < alphabetMatrix.GetLength(0); y++)
                {
                    for (int x = 0; x < alphabetMatrix.GetLength(1); x++)
                    {
                        // The outer loop variable picks the column and the inner one the row. A
                        // match emits row vowel then column vowel, the orientation part B decodes:
                        // E (row 0, column 4) becomes "AU" and Z becomes "UU". Letters absent from
                        // the grid, such as W, emit nothing.
                        if (alphabetMatrix[x, y] == character)
                        {
                            charsToCodeFrom.Add(keyChars[x]);
                            charsToCodeFrom.Add(keyChars[y]);
                        }
                    }
                }
            }

            string newText = new string(charsToCodeFrom.ToArray());
            Console.WriteLine(newText);

            foreach (var item in szavakLines)
            {
                Console.WriteLine(item);
            }

            List<string> charsToCodeFoundInText = new List<string>();

            // Each vowel pair is turned into a regex, and the first word in szavak.txt that
            // matches stands for that letter.
            for (int i = 0; i < newText.Length; i += 2)
            {
                var character = newText[i];
                var characterTwo = newText[i + 1];
                string pattern = "";
                if (character == characterTwo)
                {
                    // Same vowel twice: the word must contain that vowel at least twice, with any
                    // number of other letters between.
                    pattern = $@"^(?=.*{character}.*{character}).*{character}.*{character}.*$";
                }
                else
                {
                    // Different vowels: the word may contain each of the two at most once, and the
                    // first must occur before the second; other vowels are not restricted.
                    // Matching is case-sensitive.
                    pattern = $@"^(?!.*{character}.*{character})(?!.*{characterTwo}.*{characterTwo}).*{character}.*{characterTwo}.*$";
                }
                Regex rx = new Regex(pattern); 
                // Takes the first matching word in file order; if no word matches, that letter
                // contributes nothing to the output.
                foreach (var word in szavakLines)
                {
                    if (rx.IsMatch(word))
                    {
                        charsToCodeFoundInText.Add(word);
                        break;
                    }
                }
            }

            foreach (var word in charsToCodeFoundInText)
            {
                Console.Write(word + " ");
            }

            Console.WriteLine();

        }

        /// <summary>
        /// Builds the 25-letter grid used by every part of Feladat3.
        /// </summary>
        static char[,] CreateAlphabetMatrix()
        {
            var alphabetMatrix = new char[5, 5];
            var letters = new List<char>();

            for (char l = 'A'; l <= 'Z'; l++)
            {
                if (l != 'W')
                {
                    letters.Add(l);
                }
            }

            int currentIndex = 0;
            // Row-major fill consumes the 25 letters exactly, since W is the one letter skipped.
            for (int row = 0; row < 5; row++)
            {
                for (int col = 0; col < 5; col++)
                {
                    alphabetMatrix[row, col] = letters[currentIndex];
                    currentIndex++;
                }
            }

            return alphabetMatrix;
        }

        /// <summary>
        /// Prints the grid one row per line, each letter followed by a space.
        /// </summary>
        static void PrintMatrix(char[,] matrix)
        {
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                for (int j = 0; j < matrix.GetLength(1); j++)
                {
                    Console.Write(matrix[i, j] + " ");
                }
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Reconstructs dice hands from dobasok.txt and dontesek.txt, classifies them per player,
        /// and counts pairs over every rebuilt table.
        /// </summary>
        static void Feladat2()
        {
            var dobasokPath = "../../../Sources/dobasok.txt";
            var dontesekPath = "../../../Sources/dontesek.txt";

            var dobasokText = File.ReadAllText(dobasokPath).Trim();
            List<int> intVal = new List<int>();

            foreach (var character in dobasokText)
            {
                // Every character must be a digit; a space or line break inside the trimmed text
                // makes Convert.ToInt32 throw.
                intVal.Add(Convert.ToInt32($"{character}"));
            }

            var dontesek = File.ReadAllText(dontesekPath).Trim();
            List<int> intValDontesek = new List<int>();
            foreach (var character in dontesek)
            {
                intValDontesek.Add(Convert.ToInt32($"{character}"));
            }
            var maxPokerValue = 0;

            var jat1 = new Jatekos();
            jat1.Nev = "Alfa";
            var jat2 = new Jatekos();
            jat2.Nev = "Beta";
            var jat3 = new Jatekos();
            jat3.Nev = "Gamma";

            var jatekosok = new List<Jatekos>();
            jatekosok.Add(jat1);
            jatekosok.Add(jat2);
            jatekosok.Add(jat3);

            var asztalok = new List<Kor>();
            var newAsztal = new List<int>();

            // Index of the player who receives the next completed hand, cycling 0, 1, 2.
            var ind = 0;

            List<int> fullDataset = new List<int>();
            List<int> decisionFullDataSet = new List<int>();

            // Decisions are read at the same index as throws, so dontesek.txt must be at least as
            // long as dobasok.txt.
            for (int i = 0; i < intVal.Count; i++)
            {
                var number = intVal[i];
                var decisionNumber = intValDontesek[i];
                fullDataset.Add(number);
                decisionFullDataSet.Add(decisionNumber);

                // Decision 1 means the die is kept; kept dice accumulate until five are held.
                if (decisionNumber == 1)
                {
                    newAsztal.Add(number);

                    // The fifth kept die closes a hand: the full throw and decision history since
                    // the last hand is snapshotted into the Kor and cleared. Throws after the last
                    // completed hand are never stored.
                    if (newAsztal.Count == 5)
                    {
                        Kor kor = new Kor();
                        kor.dobasok = newAsztal.ToArray();
                        kor.jatekos = jatekosok[ind];
                        kor.dobasokFull = fullDataset.ToArray();
                        kor.dontesekFull = decisionFullDataSet.ToArray();
                        fullDataset.Clear();
                        decisionFullDataSet.Clear();
                        asztalok.Add(kor);
                        newAsztal.Clear();

                        if (ind == 2)
                        {
                            ind = 0;
                        }
                        else
                        {
                            ind++;
                        }
                        
                    }
                }

               
            }

            // Integer division counts only rounds in which all three players finished a hand: 8
            // hands gives 2.
            Console.WriteLine($"Teljes körök száma: {asztalok.Count / 3 }");


            // Minta
            foreach (var kor in asztalok)
            {
                foreach (var jatekos in jatekosok)
                {
                    if (jatekos.Nev == kor.jatekos.Nev)
                    {
                        var dobasok = kor.dobasok;

                        // Five distinct values; Nagysor needs no 1 and Kissor needs no 6. Five
                        // distinct values containing both 1 and 6 fall to the else chain, where no
                        // group repeats, so no flag is set.
                        bool unique = dobasok.Distinct().Count() == 5;

                        if (unique && !dobasok.Contains(1))
                        {
                            jatekos.Minta.Nagysor = true;
                        }
                        else if (unique && !dobasok.Contains(6))
                        {
                            jatekos.Minta.Kissor = true;
                        }
                        else
                        {
                            // A group of exactly four is a poker; its face value also updates
                            // maxPokerValue, the highest across all players.
                            var groupedField = dobasok.GroupBy(x => x).FirstOrDefault(g => g.Count() == 4);
                            if (groupedField != null)
                            {
                                int firstDuplicate = groupedField.Key;
                                if (firstDuplicate > maxPokerValue)
                                {
                                    maxPokerValue = firstDuplicate;
                                }
                                jatekos.Minta.Poker = true;
                            }
                            else if (dobasok.GroupBy(x => x).Count(g => g.Count() == 3) == 1 && dobasok.GroupBy(x => x).Count(g => g.Count() == 2) == 1)
                            {
                                // Checked before Terc, so a triple plus a pair counts only as Full
                                // and never also as Terc.
                                jatekos.Minta.Full = true;
                            }
                            else if (dobasok.GroupBy(x => x).Count(g => g.Count() == 3) == 1)
                            {
                                jatekos.Minta.Terc = true;
                            }
                            else if (dobasok.GroupBy(x => x).Count(g => g.Count() == 2) == 2)
                            {
                                jatekos.Minta.KetPar = true;
                            }
                            else if (dobasok.GroupBy(x => x).Count(g => g.Count() == 2) == 1)
                            {
                                jatekos.Minta.EgyPar = true;
                            }
                        }
                      
                    }
                }
            }


            // Every player with all seven flags is announced, so this can print several names or
            // none.
            foreach (var jatekos in jatekosok)
            {
                if (jatekos.Minta.AllTrue())
                {
                    Console.WriteLine($"{jatekos.Nev} nyerte meg a játékot");
                }
            }




            // 3. feladat

            var fullCounter = 0;
            // Counts Gamma's hands up to and including the first full. If Gamma never throws a
            // full, the count equals Gamma's total number of hands.
            foreach (var kor in asztalok)
            {
                if (kor.jatekos.Nev == "Gamma")
                {
                    var dobasok = kor.dobasok;
                    fullCounter++;
                    if (dobasok.GroupBy(x => x).Count(g => g.Count() == 3) == 1 && dobasok.GroupBy(x => x).Count(g => g.Count() == 2) == 1)
                    {
                        break;
                    }
                }
            }
            Console.WriteLine($"Gamma ebbe a körbe dobott full-t: {fullCounter}");
            Console.WriteLine($"A legnagyobb poker értéke: {maxPokerValue}");


            // Asztal feltöltés

            foreach (var asztal in asztalok)
            {
                // Replays the hand's throws to rebuild each table of five dice as it lay on the
                // table, using the same steps as PopulateAsztal.
                var newAsztalok = new List<int[]>();
                var tempAsztal = new List<int>();
                var tempDontesek = new List<int>();
                int counter = 0;
                while (counter < asztal.dobasokFull.Length)
                {
                    // Tops the table up to five with the next unused throws, together with their
                    // decisions.
                    while (tempAsztal.Count != 5)
                    {
                        tempAsztal.Add(asztal.dobasokFull[counter]);
                        tempDontesek.Add(asztal.dontesekFull[counter]);
                        counter++;
                    }

                    if (tempAsztal.Count == 5)
                    {
                        newAsztalok.Add(tempAsztal.ToArray());
                        var tempAsztalList = new List<int>(tempAsztal);
                        var tempDontesekList = new List<int>(tempDontesek);
                        tempAsztal.Clear();
                        tempDontesek.Clear();
                        // Only dice with decision 1 stay for the next table; their decision is
                        // forced to 1 so they are kept again. Throws 3 5 2 6 6 with decisions 0 0
                        // 0 1 1 leave [6, 6], and the next three throws fill the table.
                        for (int i = 0; i < tempAsztalList.Count; i++)
                        {
                            if (tempDontesekList[i] == 1)
                            {
                                tempAsztal.Add(tempAsztalList[i]);
                                tempDontesek.Add(1);
                            }
                        }
                    }
                }

                asztal.asztalok = newAsztalok;
            }

            var countPairs = 0;

            // Prints every rebuilt table, one line each, with a dashed line after each hand, and
            // adds up CountPairs over all tables.
            foreach (var asztal in asztalok)
            {
                foreach (var table in asztal.asztalok)
                {
                    foreach (var dobas in table)
                    {
                        Console.Write($"{dobas} ");
                    }
                    Console.WriteLine();
                    countPairs += CountPairs(table);

                }
                Console.WriteLine("-----");

            }

            Console.WriteLine($"Párok száma: {countPairs}");
        }

        /// <summary>
        /// Rebuilds the table snapshots of one Kor from dobasokFull and dontesekFull: fill to five
        /// dice, record, keep the dice marked 1, repeat until the history runs out.
        /// </summary>
        static void PopulateAsztal(Kor kor)
        {
            var tables = new List<int[]>();
            var currentTable = new List<int>();
            var currentDecisions = new List<int>();
            int position = 0;

            while (position < kor.dobasokFull.Length)
            {
                while (currentTable.Count != 5)
                {
                    currentTable.Add(kor.dobasokFull[position]);
                    currentDecisions.Add(kor.dontesekFull[position]);
                    position++;
                }

                if (currentTable.Count == 5)
                {
                    tables.Add(currentTable.ToArray());
                    var previousTable = new List<int>(currentTable);
                    var previousDecisions = new List<int>(currentDecisions);
                    currentTable.Clear();
                    currentDecisions.Clear();
                    for (int i = 0; i < previousTable.Count; i++)
                    {
                        if (previousDecisions[i] == 1)
                        {
                            currentTable.Add(previousTable[i]);
                            currentDecisions.Add(1);
                        }
                    }
                }
            }

            kor.asztalok = tables;
        }

        /// <summary>
        /// Counts equal-value index pairs in a table, but returns 0 for any hand containing exactly
        /// one triple (full or terc) or a group of four.
        /// </summary>
        static int CountPairs(int[] dobasok)
        {
            int count = 0;

            if (dobasok.GroupBy(x => x).Count(g => g.Count() == 3) == 1)
            {
                return 0;
            }

            var groupedField = dobasok.GroupBy(x => x).FirstOrDefault(g => g.Count() == 4);
            if (groupedField != null)
            {
                return 0;
            }

            // One pair counts 1 and two pairs count 2: [2, 2, 5, 5, 6] gives 2. Five equal dice
            // pass both checks and give 10.
            for (int i = 0; i < dobasok.Length; i++)
            {
                for (int j = i + 1; j < dobasok.Length; j++)
                {
                    if (dobasok[i] == dobasok[j])
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Prints an int array on one line, values separated by spaces.
        /// </summary>
        static void IntArrKiir(int[] arr)
        {
            foreach (var item in arr)
            {
                  Console.Write(item.ToString() + " ");
            }

            Console.WriteLine();
        }

        /// <summary>
        /// Reads clock times, prints their hand angles, then finds when a sequence of angles from
        /// szogek.txt has been seen in order.
        /// </summary>
        static void Feladat1()
        {
            // Feladat 1
            var idopontokPath = "../../../Sources/idopontok.txt";
            List<Idopont> idopontok = new List<Idopont>();
            string[] idopontokRaw = File.ReadAllLines(idopontokPath);
            foreach (var line in idopontokRaw)
            {
                // Each line must be "hour minute" separated by one space; anything else makes
                // int.Parse throw.
                string[] lineSplit = line.Split(' ');
                Idopont idopont = new Idopont(int.Parse(lineSplit[0]), int.Parse(lineSplit[1]));
                idopontok.Add(idopont);
            }

            foreach (var idopont in idopontok)
            {
                // ClockAngle is called here, which sets Angle; the sorting and differences below
                // depend on this loop running first.
                Console.WriteLine($"{idopont.Name}, {idopont.ClockAngle()}°");
            }

            // OrderByDescending is stable, so on a tie the earliest time in the file is reported.
            // An empty file makes First throw.
            Console.WriteLine($"Legnagyobb szögű időpont: {idopontok.OrderByDescending(x => x.Angle).First().Name}");

            List<double> angleChanges = new List<double>();

            // Differences between neighbours in file order; Min throws if fewer than two times
            // were read.
            for (int i = 0; i < idopontok.Count() - 1; i++)
            {
                angleChanges.Add(Math.Abs(idopontok[i].Angle - idopontok[i+1].Angle));
            }

            Console.WriteLine($"Legkisebb változás: {angleChanges.Min()}°");

            // Feladat 2

            List<Idopont> allCombinationOfTime = new List<Idopont>();
            // Five days of 1440 minutes each give 7200 times in chronological order, each with its
            // angle computed.
            var daysToPopulate = 5;

            for (int daysToIterate = 0; daysToIterate < daysToPopulate; daysToIterate++)
            {
                for (int clockHour = 0; clockHour < 24; clockHour++)
                {
                    for (int clockMinute = 0; clockMinute < 60; clockMinute++)
                    {
                        var newTime = new Idopont(clockHour, clockMinute);
                        newTime.ClockAngle();
                        allCombinationOfTime.Add(newTime);
                    }
                }
            }

            var szogekPath = "../../../Sources/szogek.txt";
            var szogek = File.ReadAllText(szogekPath).Split(' ');
            List<double> searchedAngles = new List<double>();

            foreach (var angle in szogek)
            {
                // The file uses dots, while hu-HU parsing expects commas, so "112.5" becomes
                // "112,5" before double.Parse.
                var newAngle = angle.Replace('.', ',');
                searchedAngles.Add(double.Parse(newAngle));
            }

            int counterInList = 0;
            int counter = 0;
            int counterDays = 1;
            // Walks minute by minute and advances to the next searched angle only on a match, so
            // the angles must be met in order, at most one per minute.
            foreach (var combination in allCombinationOfTime)
            {
                // Exact double equality works here because angles are multiples of 0.5, which
                // doubles represent exactly.
                if (combination.Angle == searchedAngles[counterInList])
                {
                    counterInList++;
                }

                // Stops on the minute of the final match, before counter advances, so counter
                // still points at that minute.
                if (counterInList == searchedAngles.Count)
                {
                    break;
                }

                counter++;

                // counter is the minute within the current day and counterDays is the 1-based day.
                // If the sequence is never completed, the loop ends with counterDays 6 and counter
                // 0.
                if (counter == 60 * 24)
                {
                    counterDays++;
                    counter = 0;
                }
            }
            // Indexing the list by the minute within the day works because the first 1440 entries
            // are day 1 in the same order, so the entry has the clock time of the matched minute.
            Console.WriteLine($"{counterDays}|{allCombinationOfTime[counter].Name}");
        }
    }

}
