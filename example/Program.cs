/*
 * Builds a shoulder, elbow and wrist pose, turns the arm segments into vectors with
 * Algorithm.VectorMath, and prints the score EvaluationFunction gives the player's segments
 * against a one-row target table for motion 0.
 */
using System;

namespace DrareVex
{
    public class Program
    {
        private static Vector3 Point(float x, float y, float z)
        {
            return new Vector3 { X = x, Y = y, Z = z };
        }

        public static void Main()
        {
            Vector3 shoulder = Point(0, 1.5f, 0);
            Vector3 elbow = Point(0.3f, 1.2f, 0.1f);
            Vector3 playerWrist = Point(0.5f, 1.4f, 0.3f);
            Vector3 targetWrist = Point(0.6f, 1.3f, 0.2f);

            // Only entries 2 and 3 are filled; entries 0 and 1 stay all zero, which the tests show
            // EvaluationFunction ignores.
            Vector3[] playerVector = new Vector3[4];
            playerVector[2] = Algorithm.VectorMath(shoulder, elbow);
            playerVector[3] = Algorithm.VectorMath(elbow, playerWrist);

            Vector3[,] targetVector = new Vector3[1, 4];
            // Entry 2 is shared with the player, so only the wrist segment differs from the
            // target.
            targetVector[0, 2] = playerVector[2];
            targetVector[0, 3] = Algorithm.VectorMath(elbow, targetWrist);

            Console.WriteLine("Score: " + Algorithm.EvaluationFunction(playerVector, targetVector, 0));
        }
    }
}
