/// <summary>
/// Singleton that picks a stat reward for a level number and applies it. getReward cycles through
/// five rewards by the level modulo 5, and award runs the chosen reward's action, which raises one
/// PlayerStats attribute by .3, then returns its text. Each reward property builds a new RewardBlob
/// on every read.
/// </summary>
public class PlayerLevelManager {
	private static PlayerLevelManager instance;
	RewardBlob reward;
	RewardBlob RewardStability {
		get {
			return new RewardBlob("Stability improved!", ()=> {
				PlayerStats.getInstance().increaseAttribute(PlayerStatsAttributes.STABILITY, .3f);
			});
		}
	}
	RewardBlob RewardFitness {
		get {
			return new RewardBlob("Breathing improved!", ()=> {
				PlayerStats.getInstance().increaseAttribute(PlayerStatsAttributes.FITNESS, .3f);
			});
		}
	}
	RewardBlob RewardStrength {
		get {
			return new RewardBlob("Strength improved!", ()=> {
				PlayerStats.getInstance().increaseAttribute(PlayerStatsAttributes.STRENGTH, .3f);
			});
		}
	}
	RewardBlob RewardTurning {
		get {
			return new RewardBlob("Agility improved!", ()=> {
				PlayerStats.getInstance().increaseAttribute(PlayerStatsAttributes.TURNING_ABILITY, .3f);
			});
		}
	}
	RewardBlob RewardRolling {
		get {
			return new RewardBlob("Rolling improved!", ()=> {
				PlayerStats.getInstance().increaseAttribute(PlayerStatsAttributes.ROLLING_ABILITY, .3f);
			});
		}
	}

	PlayerLevelManager() {
	}

	public static PlayerLevelManager getInstance() {
		if(instance == null) { instance = new PlayerLevelManager(); }
		return instance;
	}

	public string award(int forLevel) {
		RewardBlob rb = getReward(forLevel);
		rb.RewardAction();
		return rb.RewardText;
	}

	public RewardBlob getReward(int forLevelUnlocked) {
		// Level 7 gives 2, so Rolling; a negative level keeps its sign under %, matches no case
		// and also gets Rolling.
		forLevelUnlocked %=  5;
		switch(forLevelUnlocked) {
			case 0: return RewardStability;
			case 1: return RewardStrength;
			case 2: return RewardRolling;
			case 3: return RewardTurning;
			case 4: return RewardFitness;
		}
		return RewardRolling;
	}
}
