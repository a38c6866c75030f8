/// <summary>
/// River grades; stored zero-based, shown one-based via GradeComparator.gradeToInt.
/// </summary>
public enum Grade {
	ONE,
	TWO,
	THREE,
	FOUR,
	FIVE,
	SIX
}
