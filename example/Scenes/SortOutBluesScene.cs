public static class SortOutBluesScene {
	public static void Build() {
	}
}
