/// <summary>
/// Maps a Grade to 1 to 6 (ONE is 1) and compares by that number.
/// </summary>
public class GradeComparator {

	public static int gradeToInt(Grade grade) {
		return (int)grade + 1;
	}

	public static bool isGreaterThan(Grade a, Grade b) {
		return gradeToInt(a) > gradeToInt(b);
	}
}
