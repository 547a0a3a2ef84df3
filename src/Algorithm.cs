using System;

namespace DrareVex
{
    public class Algorithm
    {
        //벡터 계산 함수
        public static Vector3 VectorMath(Vector3 root, Vector3 tar)
        {
            Vector3 newVector = new Vector3();

            newVector.X = tar.X - root.X; // 새로운 점
            newVector.Y = tar.Y - root.Y; // 시작점으로 슬라이드 (root를 0,0,0으로)
            newVector.Z = tar.Z - root.Z;

            return newVector;
        }

        private static float DotProduct(Vector3 vec1, Vector3 vec2) // 두 벡터 사이의 각도를 계산하기 위한 함수
        {
            float vec1_scala = vec1.X * vec1.X + vec1.Y * vec1.Y + vec1.Z * vec1.Z; // vec1 벡터의 크기
            float vec2_scala = vec2.X * vec2.X + vec2.Y * vec2.Y + vec2.Z * vec2.Z; // vec2 벡터의 크기
            float vec12_dotproduct = vec1.X * vec2.X + vec1.Y * vec2.Y + vec1.Z * vec2.Z; // 벡터의 내적

            // The result is the cosine, from -1 to 1. A zero-length vector makes it NaN.
            return (float)(vec12_dotproduct / (Math.Sqrt(vec1_scala) * Math.Sqrt(vec2_scala))); // cos = 내적 / (두 벡터의 곱), 전문가의 벡터와 사용자의 벡터가 이루는 각도
        }
        
        public static int EvaluationFunction(Vector3[] playerVector, Vector3[,] targetVector, int motionType)
        {
            float sum = 0;

            for (int index = 2; index < 4; index++)
            {
                // Only entries 2 and 3 are scored. An all-zero vector adds nothing
                // but still counts in the divide-by-two.
                if (playerVector[index].X != 0 || playerVector[index].Y != 0 || playerVector[index].Z != 0)
                {
                    sum = sum + DotProduct(playerVector[index], targetVector[motionType, index]); //사용자의 모션을 분석한 벡터와 타겟모션 벡터 각각 비교
                }
            }

            // For example, cosines 0.9 and 0.6 give 75. The cast truncates toward zero.
            return (int)(sum / 2 * 100);
        }

    }
}
