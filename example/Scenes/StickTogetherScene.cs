public static class StickTogetherScene {
	public static void Build() {
	}
}
