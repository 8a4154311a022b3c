public static class SleepModeScene {
	public static void Build() {
	}
}
