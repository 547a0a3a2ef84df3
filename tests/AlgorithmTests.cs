/*
 * xUnit facts pinning VectorMath as end minus start, and EvaluationFunction as a percentage
 * truncated toward zero, built from the cosines of entries 2 and 3 against the chosen target row
 * and halved over those two entries.
 */
using Xunit;

namespace DrareVex
{
    public class AlgorithmTests
    {
        private static Vector3 V(float x, float y, float z)
        {
            return new Vector3 { X = x, Y = y, Z = z };
        }

        // Motion 1 is the opposite of motion 0.
        private static Vector3[,] Targets()
        {
            // Row 0 segments have lengths 3 and 7, so cosines against them come out in ninths and
            // sevenths; row 1 entries 0 and 1 stay zero.
            Vector3[,] target = new Vector3[2, 4];
            target[0, 0] = target[0, 1] = V(1, 1, 1);
            target[0, 2] = V(1, 2, 2);
            target[0, 3] = V(2, 3, 6);
            target[1, 2] = V(-1, -2, -2);
            target[1, 3] = V(-2, -3, -6);
            return target;
        }

        [Fact]
        public void VectorMath_GivesTarMinusRoot()
        {
            Vector3 vector = Algorithm.VectorMath(V(1, 2, 3), V(0, 6, 1));
            Assert.Equal((-1f, 4f, -2f), (vector.X, vector.Y, vector.Z));
        }

        [Fact]
        public void EvaluationFunction_MatchingMotion_Scores100()
        {
            Vector3[] player = new Vector3[4];
            // These differences reproduce row 0's (1,2,2) and (2,3,6) exactly, so both cosines are
            // 1.
            player[2] = Algorithm.VectorMath(V(1, 1, 1), V(2, 3, 3));
            player[3] = Algorithm.VectorMath(V(2, 3, 3), V(4, 6, 9));
            Assert.Equal(100, Algorithm.EvaluationFunction(player, Targets(), 0));
        }

        [Fact]
        public void EvaluationFunction_IgnoresEntriesZeroAndOne()
        {
            Vector3[] player = { V(-1, -1, -1), V(-1, -1, -1), V(1, 2, 2), V(2, 3, 6) };
            Assert.Equal(100, Algorithm.EvaluationFunction(player, Targets(), 0));
        }

        [Fact]
        public void EvaluationFunction_AllZeroAddsNothingButCountsInHalving()
        {
            // Entry 3 lies in the XZ plane and counts: cosine 0.90
            Vector3[] player = { V(0, 0, 0), V(0, 0, 0), V(0, 0, 0), V(2, 0, 6) };
            // Entry 2 adds nothing, yet the sum is still halved: the dot product 40 over √40·7
            // gives about 0.90, and 0.90/2 scores 45.
            Assert.Equal(45, Algorithm.EvaluationFunction(player, Targets(), 0));
        }

        [Fact]
        public void EvaluationFunction_MotionTypePicksTheRow_AndTruncatesTowardZero()
        {
            // Cosines 1/9 and 1 give 55.6
            Vector3[] player = { V(0, 0, 0), V(0, 0, 0), V(1, -2, 2), V(2, 3, 6) };
            Assert.Equal(55, Algorithm.EvaluationFunction(player, Targets(), 0));
            // Row 1 negates both target entries, so the cosines flip sign and −55.6 truncates to
            // −55, not −56.
            Assert.Equal(-55, Algorithm.EvaluationFunction(player, Targets(), 1));
        }
    }
}
