/*
 * Reads eight whole-number scoring counts from the console, two per scoring type, and prints each
 * team's point total and the winner or a tie. Main stores every count in a static field, then
 * CalculateResult turns each team's four counts into a total with CalculatePoints and saves it in
 * a second pair of fields. DisplayTeamWhoWon reads only those total fields, so it must run after
 * CalculateResult has set them.
 */
namespace FootballScore
{
    using System;

    internal class Program
    {
        private static int touchdownsTeamOne;
        private static int touchdownsTeamTwo;
        private static int extraPointConversionTeamOne;
        private static int extraPointConversionTeamTwo;
        private static int twoPointConversionTeamOne;
        private static int twoPointConversionTeamTwo;
        private static int fieldGoalsTeamOne;
        private static int fieldGoalsTeamTwo;
        /// <summary>
        /// Totals written only by CalculateResult; they stay zero until it runs.
        /// </summary>
        private static int teamOnePoints;
        private static int teamTwoPoints;

        private static void Main(string[] args)
        {
            // Prompts alternate between team one and team two for each scoring type, so the input
            // must follow that order.
            touchdownsTeamOne = GetNumberFromInput("Enter the number of touchdowns for the first team (6 points): ");
            touchdownsTeamTwo = GetNumberFromInput("Enter the number of touchdowns for the second team (6 points): ");

            extraPointConversionTeamOne = GetNumberFromInput("Enter the number of extra point conversions for the first team (1 point): ");
            extraPointConversionTeamTwo = GetNumberFromInput("Enter the number of extra point conversions for the second team (1 point): ");

            twoPointConversionTeamOne = GetNumberFromInput("Enter the number of two-point conversions for the first team (2 points): ");
            twoPointConversionTeamTwo = GetNumberFromInput("Enter the number of two-point conversions for the second team (2 points): ");

            fieldGoalsTeamOne = GetNumberFromInput("Enter the number of field goals for the first team (3 point): ");
            fieldGoalsTeamTwo = GetNumberFromInput("Enter the number of field goals for the second team (3 point): ");

            CalculateResult();
        }

        private static int GetNumberFromInput(string prompt)
        {
            Console.WriteLine(prompt);
            // int.Parse throws on text that is not a whole number, which ends the program here;
            // negative numbers are accepted and lower the total.
            return int.Parse(Console.ReadLine());
        }
        private static void CalculateResult()
        {
            teamOnePoints = CalculatePoints(touchdownsTeamOne, extraPointConversionTeamOne, twoPointConversionTeamOne, fieldGoalsTeamOne);
            teamTwoPoints = CalculatePoints(touchdownsTeamTwo, extraPointConversionTeamTwo, twoPointConversionTeamTwo, fieldGoalsTeamTwo);
            DisplayTeamWhoWon();
        }

        private static int CalculatePoints(int touchdowns, int extraPointConversion,int twoPointConversion, int fieldGoals)
        {
            // Weights are 6, 1, 2 and 3, so 2 touchdowns, 1 extra point, 1 two-point conversion
            // and 1 field goal give 12 + 1 + 2 + 3 = 18.
            return (touchdowns * 6) + (extraPointConversion * 1) + (twoPointConversion * 2) + (fieldGoals * 3);
        }

        private static void DisplayTeamWhoWon()
        {
            Console.WriteLine("Team one points: {0} | Team two points: {1}", teamOnePoints, teamTwoPoints);

            // Both comparisons are strict, so equal totals, including 0 to 0, reach the tie
            // branch; every branch then waits for a key press.
            if (teamOnePoints > teamTwoPoints)
            {
                Console.WriteLine("Team one wins with {0} points", teamOnePoints);
                Console.ReadKey();

            }
            else if (teamTwoPoints > teamOnePoints)
            {
                Console.WriteLine("Team two wins with {0} points", teamTwoPoints);
                Console.ReadKey();
            }
            else
            {
                Console.WriteLine("It is a tie!");
                Console.ReadKey();
            }
        }
    }
}
